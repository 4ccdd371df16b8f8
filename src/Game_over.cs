/*
 * Runs the end-of-hunt screen. Start hides the canvas and turns the "Enemy" value saved in
 * PlayerPrefs into a label. Game_Over then shows the canvas, fills in the Board's Count and a cash
 * reward scaled by that same value, and asks the "foradd" object for an ad. Retry and Home load
 * another scene and set time scale back to 1.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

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
       
        // Only 1 to 3 set a label here, so any other value leaves enemy_name as it already was.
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
        // Acts only while i is 0.
        if (i == 0) {
            Game_Over_Canvas.enabled = true;
            Board board = GameObject.Find ("Main Camera").GetComponent<Board> ();
            Deer.text = board.Count.ToString ();
			// The reward is Count times 100 for enemy 1, 120 for enemy 2 and 140 for any other
			// value, so Count 5 with enemy 2 gives "$ 600".
			if (a==1) {
				reward.text ="$ " +  (board.Count *100).ToString ();
			} else if (a==2) {
				reward.text ="$ " +  (board.Count *120).ToString ();
			} else {
				reward.text = "$ " + (board.Count * 140).ToString ();
			}
			GameObject.Find ("foradd").GetComponent<GoogleMobileAdsDemoScript> ().showI ();

        }
    }

    public void Retry ()
    {
        Application.LoadLevel ("PlayArea");
        // Sets time scale to 1 so the loaded scene runs at normal speed.
        Time.timeScale = 1;
    }

    public void Home ()
    {
        // Shows an ad before the Splash scene loads.
        GameObject.Find("foradd").GetComponent<GoogleMobileAdsDemoScript>().showStartUpIntertial();
        Application.LoadLevel ("Splash");
        Time.timeScale = 1;
       
    }
}
