using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Timer : MonoBehaviour {

	public int time;
	public Text Time_Text;

	void Start () 
	{
		// Chooselevel and CompletLevel_Next set the level's seconds.
		time = PlayerPrefs.GetInt("Level_Time");
		// Started by name, so CompletLevel can stop it by name.
		StartCoroutine("GoTimer");
	}

	IEnumerator GoTimer()
	{
		// Counts scaled time, so the frozen briefing holds the count.
		while(time > 0)
		{
			Time_Text.text = time.ToString ();
			yield return new WaitForSeconds (1);
			time -= 1;
		}
		Time_Text.text = time.ToString ();
		GetComponent<Game_over> ().Game_Over ();
		Time.timeScale = 0;
	}
}
