/*
 * Sets up a hunting level from the saved "Enemy" and "Level" PlayerPrefs keys, then serves the
 * level's UI buttons and its completion. Start picks a reward string, icon and title for the enemy
 * type and level. Pause, resume, sound, gun swap, scene loads and a rewarded ad with a 10-second
 * button cooldown are button handlers. Check compares the Board count on "Main Camera" with a
 * per-level target. On a match, CompletLevel shows the complete screen, advances the saved level
 * and unlock keys, and stops the timer, then LevelCompletAdd shows an interstitial ad.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class Play_Area : MonoBehaviour
{
	

	public Canvas Paush_canvas;
	public Texture[] Deer_icon;
	public RawImage icon;
	public GameObject Gun_1;
	public GameObject Gun_2;
	/// <summary>
	/// Level number cached in Start; Check reads it to pick the kill target, so Start must run
	/// first.
	/// </summary>
	public int b;
	public Canvas Complet_Level;
	public Canvas ScopeCanvas;
	public GameObject slider;
	public AudioSource BackGroundSound;
	public Texture[] sound_Icon;
	public RawImage Sound;
	/// <summary>
	/// Enemy type cached in Start; levelUpValueSet uses it to choose which unlock key to raise.
	/// </summary>
	public int a;
	public string enemy_name;
	public Text Level_Complet_Text;
	public Text Level_Complet_point;
	public string Reward ;
	public Text Reward_Text;
	/// <summary>
	/// True while Gun_1 is the active gun; Chenge_Gun flips it together with the two objects.
	/// </summary>
	public bool gun_1=true;
	/// <summary>
	/// True while sound is on; Sound_play flips it.
	/// </summary>
	public bool Playon=true;
	public Canvas NoInternetAlert;
	public Button FreeCoin;
	public Button FreeCoin1;
	
	private void Start ()
	{
		GameObject.Find ("foradd").GetComponent<GoogleMobileAdsDemoScript> ().HideBannerAds ();
		NoInternetAlert.enabled=false;
		BackGroundSound.Play ();
		Complet_Level.enabled =false;
		Gun_2.SetActive (false);
		Paush_canvas.enabled = false;
		// GetInt returns 0 for a missing key, so an unset enemy type falls into the last branch,
		// like type 3.
		int enemy = PlayerPrefs.GetInt ("Enemy");
		
		// Type 2 rewards are 1.2 times type 1's and the last branch's are 1.4 times (level 3: 800,
		// 960, 1120). Any level outside 1–9, including 0, gets the last value.
		if (enemy == 1) {
			b = PlayerPrefs.GetInt("Level");

			if(b==1)
			{
				Reward="$ "+300;
			}
			else if(b==2)
			{
				Reward="$ "+500;
			}
			else if(b==3)
			{
				Reward="$ "+800; 
			}
			else if(b==4)
			{
				Reward="$ "+1000; 
			}
			else if(b==5)
			{
				Reward="$ "+1300; 
			}
			else if(b==6)
			{
				Reward="$ "+1500; 
			}
			else if(b==7)
			{
				Reward="$ "+1700; 
			}
			else if(b==8)
			{
				Reward="$ "+1900; 
			}
			else if(b==9)
			{
				Reward="$ "+2100; 
			}
			else
			{
				Reward="$ "+2300; 
			}
			
		}
		else if(enemy==2)
		{
			b = PlayerPrefs.GetInt("Level");
			
			if(b==1)
			{
				Reward="$ "+360;
			}
			else if(b==2)
			{
				Reward="$ "+600;
			}
			else if(b==3)
			{
				Reward="$ "+960; 
			}
			else if(b==4)
			{
				Reward="$ "+1200; 
			}
			else if(b==5)
			{
				Reward="$ "+1560; 
			}
			else if(b==6)
			{
				Reward="$ "+1800; 
			}
			else if(b==7)
			{
				Reward="$ "+2040; 
			}
			else if(b==8)
			{
				Reward="$ "+2280; 
			}
			else if(b==9)
			{
				Reward="$ "+2520; 
			}
			else
			{
				Reward="$ "+2760; 
			}
			
		}
		else
		{
			b = PlayerPrefs.GetInt("Level");
			if(b==1)
			{
				Reward="$ "+420;
			}
			else if(b==2)
			{
				Reward="$ "+700;
			}
			else if(b==3)
			{
				Reward="$ "+1120; 
			}
			else if(b==4)
			{
				Reward="$ "+1400; 
			}
			else if(b==5)
			{
				Reward="$ "+1820; 
			}
			else if(b==6)
			{
				Reward="$ "+2100; 
			}
			else if(b==7)
			{
				Reward="$ "+2380; 
			}
			else if(b==8)
			{
				Reward="$ "+2660; 
			}
			else if(b==9)
			{
				Reward="$ "+2940; 
			}
			else
			{
				Reward="$ "+3220; 
			}
		}

		// Same key as enemy, so the icon, the name and the reward table always agree on the enemy
		// type.
		a = PlayerPrefs.GetInt ("Enemy");
		// Deer_icon needs at least three textures: index 0, 1 or 2 by enemy type.
		if (a == 1) {
			icon.texture=Deer_icon[0];
	} else if (a == 2) {
	icon.texture=Deer_icon[1];
		} else
		{
		icon.texture=Deer_icon[2];
		}
		
		if (a == 1) {
			enemy_name = "Deer Hunt :";
		} else if (a == 2) {
			enemy_name = "Bull Hunt :";
		} else {
			enemy_name = "Lion Hunt :";
		}
		if (a == 1) {
			Level_Complet_Text.text =string.Empty +enemy_name + string.Empty;
			
		} else if (a == 2) {
			Level_Complet_Text.text = string.Empty+enemy_name+string.Empty;
			
		} else {
			Level_Complet_Text.text = string.Empty+enemy_name+string.Empty;
		}
	}
	
	public void Sound_play()
	{
		// Muting also disables the gun and reload sounds on the runbullet found under "Bulet_pos",
		// so that object must exist whenever this is pressed.
		if (Playon==true) {
			
			runbullet gun = GameObject.Find ("Bulet_pos").GetComponent<runbullet> ();
			gun.Gun_music.enabled=false;
			gun.Reload_music.enabled=false;
			Sound.texture=sound_Icon[1];
			BackGroundSound.Stop ();
			Playon=false;
		}
		else{
			runbullet gun = GameObject.Find ("Bulet_pos").GetComponent<runbullet> ();
			gun.Gun_music.enabled=true;
			gun.Reload_music.enabled=true;
			Sound.texture=sound_Icon[0];
			BackGroundSound.Play ();
			Playon=true;
		}
	}
	
	
	public void Chenge_Gun()
	{
		if (gun_1==true) {
			Gun_1.SetActive (false);
			Gun_2.SetActive (true);
			gun_1=false;
		}
		else
		{
			Gun_2.SetActive (false);
			Gun_1.SetActive (true);
			gun_1=true;
		}
	}
	public void paush()
	{
		Paush_canvas.enabled = true;
		// A time scale of 0 freezes scaled time until Play or Home sets it back to 1.
		Time.timeScale = 0;
	}
	public void Home()
	{
		
		GameObject.Find ("foradd").GetComponent<GoogleMobileAdsDemoScript> ().showI ();
		Application.LoadLevel ("Splash");
		// Time.timeScale is global and outlives the scene, so it is reset here, or the loaded
		// scene would stay frozen after a pause.
		Time.timeScale = 1;
	}
	public void Play()
	{
		Time.timeScale = 1;
		Paush_canvas.enabled = false;
	}
	public void Restart()
	{
		Application.LoadLevel ("PlayArea");
	}
	
	public void moregame()
	{
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=3D+DALNEMEX");
	}
	public void RateUs()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.gamaxgames.wilddeerhuntingsimulator");
	}
	
	public void freecoin()
	{
		
		if (Application.internetReachability == NetworkReachability.NotReachable) {
			NoInternetAlert.enabled = true;
		} else {
			// Both free-coin buttons stay disabled until buttonTrue re-enables them.
			Vungle.playAd(false,string.Empty);
			FreeCoin.interactable=false;
			FreeCoin1.interactable=false;
			// Started by name, so the string must match the coroutine's method name.
			StartCoroutine ("buttonTrue");
		}
	}
	public void Ok()
	{
		NoInternetAlert.enabled = false;
	}
	//LevelComplet Screen
	public void CompletLevel_Next()
	{
		// Each Next adds 20 to the stored level time before the scene reloads.
		PlayerPrefs.SetInt ("Level_Time", PlayerPrefs.GetInt ("Level_Time") + 20);
		Application.LoadLevel ("PlayArea");
	}
	public void levelUpValueSet()
	{
		// Each enemy type keeps its own unlock key, but all share "Level". At level 10 nothing
		// changes. Example: Level 3 with unlock 3 gives Level 4 and unlock 4. Replaying level 1
		// with unlock 5 gives Level 2 and leaves unlock at 5.
		if(a==1){
			
			int _currLevel = PlayerPrefs.GetInt("Level");
			
			if(_currLevel==10){
				return;
			}
			
			PlayerPrefs.SetInt("Level", _currLevel+1);
			int unlockLevel=PlayerPrefs.GetInt ("unlockLevel1");
			
			if(_currLevel+1 > unlockLevel){
				
				PlayerPrefs.SetInt("unlockLevel1", unlockLevel+1);
			}
			
		}
		else if(a==2)
		{
			int _currLevel = PlayerPrefs.GetInt("Level");
			
			if(_currLevel==10){
				return;
			}
			
			PlayerPrefs.SetInt("Level", _currLevel+1);
			int unlockLevel=PlayerPrefs.GetInt ("unlockLevelBull");
			
			if(_currLevel+1 > unlockLevel){
				
				PlayerPrefs.SetInt("unlockLevelBull", unlockLevel+1);
			}
			
		}
		else
		{
			int _currLevel = PlayerPrefs.GetInt("Level");
			
			if(_currLevel==10){
				return;
			}
			
			PlayerPrefs.SetInt("Level", _currLevel+1);
			int unlockLevel=PlayerPrefs.GetInt ("unlockLevelLion");
			
			if(_currLevel+1 > unlockLevel){
				
				PlayerPrefs.SetInt("unlockLevelLion", unlockLevel+1);
			}
			
		}
		
	}
	public void Check()
	{
		
		Board board = GameObject.Find ("Main Camera").GetComponent<Board> ();
		
		// Targets by level are 3, 5, 8, 10, 13, 15, 17, 19 and 21 for levels 1–9, and 23 for any
		// other. The test is equality, so completion fires only on the call where the count equals
		// the target.
		if (b == 1) {
			if (board.Count==3) {
				CompletLevel ();
				LevelCompletAdd ();
			}
		}else if(b==2)
		{
			if (board.Count==5) {
				
				CompletLevel ();
				LevelCompletAdd ();
			}
			
		}
		else if(b==3)
		{
			if (board.Count==8) {
				
				CompletLevel ();
				LevelCompletAdd ();
			}
			
		}
		else if(b==4)
		{
			if (board.Count==10) {
				
				CompletLevel ();
				LevelCompletAdd ();
			}
			
		}
		else if(b==5)
		{
			if (board.Count==13) {
				
				CompletLevel ();
				LevelCompletAdd ();
			}
			
		}
		else if(b==6)
		{
			if (board.Count==15) {
				
				CompletLevel ();
				LevelCompletAdd ();
			}
			
		}
		else if(b==7)
		{
			if (board.Count==17) {
				
				CompletLevel ();
				LevelCompletAdd ();
			}
			
		}
		else if(b==8)
		{
			if (board.Count==19) {
				
				CompletLevel ();
				LevelCompletAdd ();
			}
			
		}
		else if(b==9)
		{
			if (board.Count==21) {
				
				CompletLevel ();
				LevelCompletAdd ();
			}
			
		}
		else
		{
			if (board.Count==23) {
				
				CompletLevel ();
				LevelCompletAdd ();
			}
		}
	}
	void CompletLevel()
	{
		Complet_Level.enabled = true;
		Reward_Text.text=string.Empty + Reward+string.Empty;
		ScopeCanvas.enabled = false;
		slider.SetActive (false);
		
		
		GameObject mainCamera = GameObject.Find ("Main Camera");
		// Level advancement goes through the Play_Area on "Main Camera", not necessarily this
		// instance.
		mainCamera.GetComponent<Play_Area> ().levelUpValueSet ();
		
		Level_Complet_point.text = mainCamera.GetComponent<Board> ().Count.ToString ();
		// Stopping by name only stops a "GoTimer" that Timer started with the same string.
		mainCamera.GetComponent<Timer> ().StopCoroutine ("GoTimer");
	}
	private IEnumerator checkInternetConnection()
	{
		WWW www = new WWW("http://google.com");
		yield return www;
		// Any response without an error counts as being online.
		if(www.error == null)
		{
			
			GameObject.Find ("foradd").GetComponent<GoogleMobileAdsDemoScript> ().showI();
			FreeCoin.interactable=false;
			StartCoroutine ("buttonTrue");
		}
		else
		{
			NoInternetAlert.enabled=true;
		}
	}
	private IEnumerator buttonTrue()
	{
		// WaitForSeconds uses scaled time, so while paused (time scale 0) the cooldown does not
		// advance.
		yield return new WaitForSeconds (10);
		FreeCoin.interactable=true;
		FreeCoin1.interactable=true;
		
	}
	public void LevelCompletAdd()
	{
		
		GameObject.Find ("foradd").GetComponent<GoogleMobileAdsDemoScript> ().showStartUpIntertial();
		
	}
}
