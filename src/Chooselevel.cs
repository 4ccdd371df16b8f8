/*
 * Runs a level-select screen whose state lives in PlayerPrefs. On first run, Start gives each
 * animal an unlock count of 1, then hides as many lock images as the chosen animal has unlocked
 * levels. Each Level_N button loads the "Loding" scene only when that count is at least N. It
 * passes the level and its time limit on through the "Level" and "Level_Time" keys. A reward
 * button plays an ad and then stays disabled for ten seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Chooselevel : MonoBehaviour {

	public RawImage[] locks;
	/// <summary>
	/// Holds the "Enemy" preference: 1 and 2 pick the first two unlock keys, and any other value
	/// falls to the Lion key in setLockTexture and unlockKey.
	/// </summary>
	public int c;
	public Text Reword;
	public int temp;
	public Canvas NoInternetAlert;
	public Button bt;

	void Start () {
        NoInternetAlert.enabled = false;
		// Coroutines are started by name here, so renaming displayBannerAdd or buttonTrue breaks
		// these calls without a compile error.
		StartCoroutine("displayBannerAdd");
		c = PlayerPrefs.GetInt("Enemy");
		// GetInt returns 0 for a missing key, so each block runs once, unlocking level 1 and
		// setting the marker to 100 so later visits keep progress.
		if(PlayerPrefs.GetInt("1234567")==0){
			PlayerPrefs.SetInt("unlockLevel1",1);
			PlayerPrefs.SetInt("1234567",100);
		}
		if(PlayerPrefs.GetInt("12345678")==0){
			PlayerPrefs.SetInt("unlockLevelBull",1);
			PlayerPrefs.SetInt("12345678",100);
		}
		if(PlayerPrefs.GetInt("123456789")==0){
			PlayerPrefs.SetInt("unlockLevelLion",1);
			PlayerPrefs.SetInt("123456789",100);
		}
		// Must follow the seeding above so a first run sees a count of 1.
		setLockTexture();

	}
	void Update () {
		// Refreshed every frame so reward changes made elsewhere show up.
		Reword.text = PlayerPrefs.GetInt("reword").ToString();
	}
	void setLockTexture(){
		if(c==1){
			int unlockLevel = PlayerPrefs.GetInt("unlockLevel1");
			// Lock i covers level i+1; with a count of 3, locks 0 to 2 are hidden.
			for(int i=0 ; i <unlockLevel; i++) {
				this.locks[i].enabled = false;
			}
		}else if(c==2){
			int unlockLevel = PlayerPrefs.GetInt("unlockLevelBull");
			for(int i=0 ; i <unlockLevel; i++) {
				this.locks[i].enabled = false;
			}
		}else{
			int unlockLevel = PlayerPrefs.GetInt("unlockLevelLion");
			for(int i=0 ; i <unlockLevel; i++) {
				this.locks[i].enabled = false;
			}
		}
	}
	/// <summary>
	/// The chosen animal's unlock progress key, as setLockTexture reads it.
	/// </summary>
	string unlockKey(){
		return c==1 ? "unlockLevel1" : c==2 ? "unlockLevelBull" : "unlockLevelLion";
	}
	public void Back(){
		Application.LoadLevel("Choose location");
	}
	public void freecoin(){
		// Only the reachability flag is checked; no request is made.
		if (Application.internetReachability == NetworkReachability.NotReachable) {
			NoInternetAlert.enabled = true;		
		} else {
            Vungle.playAd(false, string.Empty);
			// Kept disabled until buttonTrue runs, so repeated taps cannot start overlapping ads.
			bt.interactable =false;
			StartCoroutine("buttonTrue");
		}     
	}
	public void Ok(){
		NoInternetAlert.enabled = false;

	}
	public void moregame(){
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
	}
	public void Level_1(){
		// No unlock check, since Start seeds a count of at least 1. Time is 40 + 20 × N: level 1
		// gets 60, level 10 gets 240.
		PlayerPrefs.SetInt("Level_Time", 60);
		PlayerPrefs.SetInt("Level", 1);
		Application.LoadLevel("Loding");
	}
	public void Level_2(){
		// Unlike Level_3 onward, c is matched against 1, 2 and 3 separately, so any other value
		// loads nothing.
		if(c==1){
			int no = PlayerPrefs.GetInt("unlockLevel1");
			if(no>=2){
				PlayerPrefs.SetInt("Level_Time", 80);
				PlayerPrefs.SetInt("Level", 2);
				Application.LoadLevel("Loding");
			}
		}
		if(c==2){
			int no = PlayerPrefs.GetInt("unlockLevelBull");
			if(no>=2){
				PlayerPrefs.SetInt("Level_Time", 80);
				PlayerPrefs.SetInt("Level", 2);
				Application.LoadLevel("Loding");
			}
		}
		if(c==3){
			int no = PlayerPrefs.GetInt("unlockLevelLion");
			if(no>=2){
				PlayerPrefs.SetInt("Level_Time", 80);
				PlayerPrefs.SetInt("Level", 2);
				Application.LoadLevel("Loding");
			}
		}
	}
	public void Level_3(){
		int no = PlayerPrefs.GetInt(unlockKey());
		if(no>=3){
			PlayerPrefs.SetInt("Level_Time", 100);
			PlayerPrefs.SetInt("Level", 3);
			Application.LoadLevel("Loding");
		}
	}
	public void Level_4(){
		int no = PlayerPrefs.GetInt(unlockKey());
		if(no>=4){
			PlayerPrefs.SetInt("Level_Time", 120);
			PlayerPrefs.SetInt("Level", 4);
			Application.LoadLevel("Loding");
		}
	}
	public void Level_5(){
		int no = PlayerPrefs.GetInt(unlockKey());
		if(no>=5){
			PlayerPrefs.SetInt("Level_Time", 140);
			PlayerPrefs.SetInt("Level", 5);
			Application.LoadLevel("Loding");
		}
	}
	public void Level_6(){
		int no = PlayerPrefs.GetInt(unlockKey());
		if(no>=6){
			PlayerPrefs.SetInt("Level_Time", 160);
			PlayerPrefs.SetInt("Level", 6);
			Application.LoadLevel("Loding");
		}
	}
	public void Level_7(){
		int no = PlayerPrefs.GetInt(unlockKey());
		if(no>=7){
			PlayerPrefs.SetInt("Level_Time", 180);
			PlayerPrefs.SetInt("Level", 7);
			Application.LoadLevel("Loding");
		}
	}
	public void Level_8(){
		int no = PlayerPrefs.GetInt(unlockKey());
		if(no>=8){
			PlayerPrefs.SetInt("Level_Time", 200);
			PlayerPrefs.SetInt("Level", 8);
			Application.LoadLevel("Loding");
		}
	}
	public void Level_9(){
		int no = PlayerPrefs.GetInt(unlockKey());
		if(no>=9){
			PlayerPrefs.SetInt("Level_Time", 220);
			PlayerPrefs.SetInt("Level", 9);
			Application.LoadLevel("Loding");

		}
	}
	public void Level_10(){
		int no = PlayerPrefs.GetInt(unlockKey());
		if(no>=10){
			PlayerPrefs.SetInt("Level_Time", 240);
			PlayerPrefs.SetInt("Level", 10);
			Application.LoadLevel("Loding");
		}
	}
	IEnumerator displayBannerAdd(){
		// The delay gives the "foradd" object time to exist. GameObject.Find returns null if it is
		// absent, and the call on it would then throw.
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("foradd").GetComponent<GoogleMobileAdsDemoScript>().showB();
	}
	IEnumerator checkInternetConnection(){
		WWW www = new WWW("http://google.com");
		yield return www;
		// A null error means the request succeeded; only then is the ad played and 10 added to the
		// stored reward.
		if (www.error == null) {
            Vungle.playAd(false, string.Empty);
			PlayerPrefs.SetInt("reword",PlayerPrefs.GetInt("reword")+10);
			// update the button
			bt.interactable =false;
			
			//start the timer
			StartCoroutine("buttonTrue");
		}else{
			NoInternetAlert.enabled = true;
		}
	}
	IEnumerator buttonTrue(){
		yield return new WaitForSeconds(10);
		bt.interactable = true;	
	}
}
