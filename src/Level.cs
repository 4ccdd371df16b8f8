/*
 * Builds the level briefing from saved PlayerPrefs values, shows it and freezes the game until ok
 * is called. Start picks an enemy name from the Enemy key: 1 gives deer, 2 gives bulls and any
 * other value gives lions, with a Running prefix on levels 5, 6 and 8. It then writes the level
 * number and a target line whose kill count and time limit grow with the level. Start disables the
 * five gameplay buttons and sets timeScale to 0; ok re-enables them, hides the canvas and restores
 * timeScale to 1.
 */
using UnityEngine;
using UnityEngine.UI;
public class Level : MonoBehaviour
{
	public Canvas Levelalert;
	public Button BT_bullet,BT_Zoom,BT_gun_change,BT_paush,BT_sound;
	public Text Level_Text,traget_text;
	public string enemy_name;
	void Start () 
	{
		// A missing Enemy key reads as 0, which falls through to the lion branch.
		if (PlayerPrefs.GetInt ("Enemy") == 1) 
		{
			if(PlayerPrefs.GetInt ("Level")==5)
			{
				enemy_name
				="Running Deers";
			}
			else if(PlayerPrefs.GetInt ("Level")==6)
			{
				enemy_name
				="Running Deers";
			}
			else if(PlayerPrefs.GetInt ("Level")==8)
			{
				enemy_name
				="Running Deers";
			}
			else
			{
				enemy_name
				="Deers";
			}
		}
		else if(PlayerPrefs.GetInt ("Enemy") == 2)
		{
			if(PlayerPrefs.GetInt ("Level")==5)
			{
				enemy_name
				="Running Bulls";
			}
			else if(PlayerPrefs.GetInt ("Level")==6)
			{
				enemy_name
				="Running Bulls";
			}
			else if(PlayerPrefs.GetInt ("Level")==8)
			{
				enemy_name="Running Bulls";
			}
			else
			{
				enemy_name
				="Bulls";
			}
		}
		else
		{
			if(PlayerPrefs.GetInt ("Level")==5)
			{
				enemy_name
				="Running Lions";
			}
			else if(PlayerPrefs.GetInt ("Level")==6)
			{
				enemy_name
				="Running Lions";
			}
			else if(PlayerPrefs.GetInt ("Level")==8)
			{
				enemy_name
				="Running Lions";
			}
			else
			{
				enemy_name
				="Lions";
			}
		}
		Level_Text.text =PlayerPrefs.GetInt ("Level").ToString ();
		// For example, Enemy 2 at level 6 gives "Hunt 15 Running Bulls In 160 Seconds !". Any
		// level outside 1–9, including 0 when Level is unset, gets the 23-in-240 target.
		if(PlayerPrefs.GetInt ("Level")==1)
		{
			traget_text.text =  "Hunt 3 "+enemy_name+ " In 60 Seconds !";
		}
		else if(PlayerPrefs.GetInt ("Level")==2)
		{
			traget_text.text =  "Hunt 5 "+enemy_name+ " In 80 Seconds !";
		}
		else if(PlayerPrefs.GetInt ("Level")==3)
		{
			traget_text.text =  "Hunt 8 "+enemy_name+ " In 100 Seconds !";
		}
		else if(PlayerPrefs.GetInt ("Level")==4)
		{
			traget_text.text =  "Hunt 10 "+enemy_name+ " In 120 Seconds !";
		}
		else if(PlayerPrefs.GetInt ("Level")==5)
		{
			traget_text.text =  "Hunt 13 "+enemy_name+ " In 140 Seconds !";
		}
		else if(PlayerPrefs.GetInt ("Level")==6)
		{
			traget_text.text =  "Hunt 15 "+enemy_name+ " In 160 Seconds !";
		}
		else if(PlayerPrefs.GetInt ("Level")==7)
		{
			traget_text.text =  "Hunt 17 "+enemy_name+ " In 180 Seconds !";
		}
		else if(PlayerPrefs.GetInt ("Level")==8)
		{
			traget_text.text =  "Hunt 19 "+enemy_name+ " In 200 Seconds !";
		}
		else if(PlayerPrefs.GetInt ("Level")==9)
		{
			traget_text.text =  "Hunt 21 "+enemy_name+ " In 220 Seconds !";
		}
		else
		{
			traget_text.text =  "Hunt 23 "+enemy_name+ " In 240 Seconds !";
		}
		BT_bullet.interactable = false;
		BT_Zoom.interactable = false;
		BT_gun_change.interactable = false;
		BT_paush.interactable = false;
		BT_sound.interactable = false;
		Levelalert.enabled = true;
		Time.timeScale = 0;
	}
	public void ok()
	{
		BT_bullet.interactable = true;
		BT_Zoom.interactable = true;
		BT_gun_change.interactable = true;
		BT_paush.interactable = true;
		BT_sound.interactable = true;
		Levelalert.enabled = false;
		Time.timeScale = 1;
	}
}
