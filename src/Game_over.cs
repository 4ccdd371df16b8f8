using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// End-of-hunt screen: hidden at scene start, shown by Game_Over, which fills in the kill count and
/// cash reward.
/// </summary>
public class Game_over : MonoBehaviour
{
    public int           i;
    public Text          Deer;
    public int           a;
    public Canvas        Game_Over_Canvas;
    public String      enemy_name;
    public Text          Game_Over_Text;
    public Text          reward;

    private void Start ()
    {
        Game_Over_Canvas.enabled = false;
       
        // The hunt type comes from PlayerPrefs key "Enemy"; only 1, 2 and 3 set a name, so other
        // values leave enemy_name null.
        a = PlayerPrefs.GetInt ("Enemy");
        if (a == 1) {
            enemy_name = "Deer Hunt :";
        }
        if (a == 2) {
            enemy_name = "Bull Hunt :";
        }
        if (a == 3) {
            enemy_name = "Lion Hunt :";
        }


        if (a == 1) {
            Game_Over_Text.text = "" + enemy_name + "";
        }
        if (a == 2) {
            Game_Over_Text.text = "" + enemy_name + "";
        }
        if (a == 3) {
            Game_Over_Text.text = "" + enemy_name  + "";
        }
        // For values 4 to 10 enemy_name is null, and concatenating null in C# yields an empty
        // title.
        if (a == 4) {
            Game_Over_Text.text = "" + enemy_name + "";
        }
        if (a == 5) {
            Game_Over_Text.text = "" + enemy_name + "";
        }
        if (a == 6) {
            Game_Over_Text.text = "" + enemy_name  + "";
        }
        if (a == 7) {
            Game_Over_Text.text = "" + enemy_name + "";
        }
        if (a == 8) {
            Game_Over_Text.text = "" + enemy_name + "";
        }
        if (a == 9) {
            Game_Over_Text.text = "" + enemy_name  + "";
        }
        if (a == 10) {
            Game_Over_Text.text = "" + enemy_name + "";
        }

       
    }

    private void Update ()
    {
    }

    public void Game_Over ()
    {
        // Runs only while i is 0; nothing in this class changes i, so repeated calls each show the
        // ad again.
        if (i == 0) {
            Game_Over_Canvas.enabled = true;
            GameObject g = GameObject.Find ("Main Camera");
            Board B = g.GetComponent<Board> ();
            Deer.text = B.Count.ToString ();
			if (a==1) {
				int deerpoint = B.Count;
				deerpoint = deerpoint *100;
				reward.text ="$ " +  deerpoint.ToString ();
			} else if (a==2) {
				int deerpoint = B.Count;
				deerpoint = deerpoint *120;
				reward.text ="$ " +  deerpoint.ToString ();
			} else {
				int deerpoint = B.Count;
				deerpoint = deerpoint * 140;
				reward.text = "$ " + deerpoint.ToString ();
			}
			GameObject ad = GameObject.Find ("foradd");
			GoogleMobileAdsDemoScript adz = ad.GetComponent<GoogleMobileAdsDemoScript> ();
			adz.showI ();

        }
    }

    public void Retry ()
    {
        Application.LoadLevel ("PlayArea");
        // Restores normal time speed, since the game may have been paused by a zero time scale.
        Time.timeScale = 1;
    }

    public void Home ()
    {
        GameObject ad = GameObject.Find("foradd");
        GoogleMobileAdsDemoScript adz = ad.GetComponent<GoogleMobileAdsDemoScript>();
        adz.showStartUpIntertial();
        Application.LoadLevel ("Splash");
        Time.timeScale = 1;
       
    }
}
