/*
 * Plays one task of the game per test, each from the fresh title screen that the Play constructor
 * sets up. The commands go through Run, Hunt and Shoot, and the results are read back from
 * PlayerPrefs, Time.timeScale, the loaded scene name, component flags and the printed output. When
 * a test calls Program.Begin partway through to start a second run, it puts back by hand any
 * static state that the constructor would otherwise have reset, such as Time.timeScale.
 */
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>One test a job of shared/JOBS.md, by its number.</summary>
public class JobTests : Play
{
	[Fact]
	public void Job01_TitleScreen()
	{
		// The constructor's Program.Begin already printed the title banner, so the whole Printed
		// log is checked rather than a Run result.
		Assert.Contains("ad shown: StartApp banner", Printed);
		Assert.Same(GoogleMobileAdsDemoScript.Instance, Get<GoogleMobileAdsDemoScript>("foradd"));
		Run("click Play Play");
		Assert.Equal("Choose location", Application.loadedLevelName);
		Assert.Same(GoogleMobileAdsDemoScript.Instance, Get<GoogleMobileAdsDemoScript>("foradd"));
		// The ad object survives the scene change as one instance; a second copy would make this
		// count 2.
		Assert.Single(Object.FindObjectsOfType<GoogleMobileAdsDemoScript>());
		// Returns to the title screen, so the StartApp button can be tried from a fresh start.
		Program.Begin();
		Run("click StartApp goSecond");
		Assert.Equal("scene2", Application.loadedLevelName);
	}

	[Fact]
	public void Job02_ChooseAnimal()
	{
		Run("click Play Play");
		string[] animals = { "Deer", "Bull", "Lion" };
		for (int i = 0; i < animals.Length; i++) {
			Run("click Chooselocation " + animals[i]);
			// Enemy is stored 1-based in the order Deer, Bull, Lion, so index i gives i + 1.
			Assert.Equal(i + 1, PlayerPrefs.GetInt("Enemy"));
			Assert.Equal("Choose level", Application.loadedLevelName);
			Run("click Chooselevel Back");
			Assert.Equal("Choose location", Application.loadedLevelName);
		}
	}

	[Fact]
	public void Job03_ChooseLevel()
	{
		// Set before entering, to show that the Choose level screen reads the coin count when it
		// opens.
		PlayerPrefs.SetInt("reword", 250);
		Run("click Play Play", "click Chooselocation Bull");
		// PlayerPrefs.GetInt gives 0 for an unset key, so these 1s show that entering a location
		// unlocks level 1 for every animal.
		Assert.Equal(1, PlayerPrefs.GetInt("unlockLevel1"));
		Assert.Equal(1, PlayerPrefs.GetInt("unlockLevelLion"));
		Assert.Equal("250", Text("Reword"));
		// The banner is due between 1.4 and 1.5 seconds of game time after the screen opens.
		Assert.DoesNotContain("ad shown: banner", Run("wait 1.4"));
		Assert.Contains("ad shown: banner", Run("wait 0.1"));
		PlayerPrefs.SetInt("reword", 300);
		PlayerPrefs.SetInt("unlockLevelBull", 3);
		// Level_4 is locked because unlockLevelBull is 3, so the scene stays put, but the click
		// still refreshes the coin text to 300.
		Run("click Chooselevel Level_4");
		Assert.Equal("300", Text("Reword"));
		Assert.Equal("Choose level", Application.loadedLevelName);
		Run("click Chooselevel Back", "click Chooselocation Bull");
		bool[] locked = Get<Chooselevel>("Chooselevel").locks.Select(l => l.enabled).ToArray();
		// With unlockLevelBull at 3, the first three of the ten locks are off and the other seven
		// on.
		Assert.Equal(new[] { false, false, false, true, true, true, true, true, true, true }, locked);
		Run("click Chooselevel Level_3");
		Assert.Equal("PlayArea", Application.loadedLevelName);
		Assert.Equal(3, PlayerPrefs.GetInt("Level"));
		// The level tables fit seconds = 60 + 20 × (level − 1), so level 3 gives 60 + 40 = 100.
		Assert.Equal(100, PlayerPrefs.GetInt("Level_Time"));
	}

	[Fact]
	public void Job04_FreeCoins()
	{
		// With the network off, freecoin shows the alert instead of an ad.
		Run("click Play Play", "click Chooselocation Deer", "offline", "click Chooselevel freecoin");
		Assert.True(Shown("NoInternetAlert"));
		Run("click Chooselevel Ok", "online");
		Assert.False(Shown("NoInternetAlert"));
		Assert.Contains("ad shown: Vungle video", Run("click Chooselevel freecoin"));
		// The button stays disabled for the 10 seconds after a video starts.
		Assert.False(Get<Button>("bt").interactable);
		Run("wait 10");
		Assert.True(Get<Button>("bt").interactable);
		Run("click Chooselevel Level_1", "click Main Camera ok", "click Main Camera freecoin");
		// In the play area, both free-coin buttons are disabled and re-enabled together.
		Assert.False(Get<Button>("FreeCoin").interactable || Get<Button>("FreeCoin1").interactable);
		Run("wait 10");
		Assert.True(Get<Button>("FreeCoin").interactable && Get<Button>("FreeCoin1").interactable);
	}

	[Fact]
	public void Job05_Loading()
	{
		Run("click Play Play", "click Chooselocation Deer", "wait 1.5");
		Assert.True(BannerView.showing);
		string printed = Run("click Chooselevel Level_1");
		// The Loding scene is loaded before PlayArea, and the banner from Choose level is hidden
		// on the way.
		Assert.Contains("scene: Loding\nscene: PlayArea", printed.Replace("\r", ""));
		Assert.False(BannerView.showing);
	}

	[Fact]
	public void Job06_Briefing()
	{
		Run("click Play Play", "click Chooselocation Bull", "click Chooselevel Level_1", "wait 2");
		Assert.Equal("1", Text("Level_Text"));
		Assert.Equal("Hunt 3 Bulls In 60 Seconds !", Text("traget_text"));
		Assert.Equal("60", Text("Time_Text"));
		Assert.True(Shown("Levelalert"));
		Assert.False(Get<Button>("BT_bullet").interactable);
		// The briefing freezes time until ok is clicked.
		Assert.Equal(0, Time.timeScale);
		Run("click Main Camera ok");
		Assert.False(Shown("Levelalert"));
		Assert.True(Get<Button>("BT_bullet").interactable && Get<Button>("BT_sound").interactable);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void Job07_Herd()
	{
		Hunt("Lion", 1);
		// A level-1 Lion hunt spawns ten Loon_movement animals and none of the other kinds.
		Assert.Equal(10, Live<Loon_movement>());
		Assert.Equal(0, Live<Lion_Running>() + Live<Deer_movment>() + Live<bull_move>());
	}

	[Fact]
	public void Job08_AnimalsMove()
	{
		Hunt("Bull", 1);
		Transform bull = Get<Transform>("Bull(Clone)");
		float z = bull.position.z;
		Run("wait 1");
		// The bull stands still until the Distance trigger is entered; after that it covers more
		// than 5 units in a second.
		Assert.Equal(z, bull.position.z);
		Run("enter Distance Bull", "wait 1");
		Assert.True(bull.position.z > z + 5);
		Assert.Equal("Bull Running", bull.GetComponent<Animation>().playing);
		Run("wait 5");
		// Five seconds after the charge, the shared static speed is back to 3.
		Assert.Equal(3f, bull_move.speed);

		Program.Begin();
		// Set after Begin so that the Deer hunt can open level 3.
		PlayerPrefs.SetInt("unlockLevel1", 3);
		Hunt("Deer", 3);
		Transform walker = Get<Transform>("Deer(Clone)");
		Transform runner = Get<Transform>("Running Deer(Clone)");
		float walked = walker.position.z, ran = runner.position.z;
		Run("enter Distance Deer");
		// Entering the trigger raises the static speed to 8. The ranges allow for frame stepping:
		// a walker covers about 8 units a second and a runner about 10.
		Assert.Equal(8f, Deer_movment.speed);
		Run("wait 1");
		Assert.InRange(walker.position.z - walked, 7, 9);
		Assert.InRange(runner.position.z - ran, 9, 11);
		Run("wait 5");
		// Five seconds later the speed falls back to 5, and a new trigger raises it to 8 again.
		Assert.Equal(5f, Deer_movment.speed);
		Run("enter Distance Deer", "wait 1");
		Assert.Equal(8f, Deer_movment.speed);
	}

	[Fact]
	public void Job09_Charge()
	{
		Hunt("Lion", 1);
		// Moving a lion to z 975, near the player's z of 1000, starts its attack within a second;
		// game over comes 5 seconds later and freezes time.
		Run("move Lion 500 0 975", "wait 1");
		Assert.Equal("lion attack", Get<Animation>("Lion(Clone)").playing);
		Assert.False(Shown("Game_Over_Canvas"));
		Run("wait 5");
		Assert.True(Shown("Game_Over_Canvas"));
		Assert.Equal(0, Time.timeScale);

		// The constructor resets timeScale only at the start, and the game over above left it at
		// 0.
		Time.timeScale = 1;
		Program.Begin();
		Run("click Play Play", "click Chooselocation Bull");
		// Level 5 opens only once unlockLevelBull reaches 5.
		PlayerPrefs.SetInt("unlockLevelBull", 5);
		Run("click Chooselevel Level_5", "click Main Camera ok", "move Bull 510 0 975", "wait 1");
		// Bull level 5 spawns only running bulls, so the attack plays on a Running Bull clone.
		Assert.Equal("Bull Attack", Get<Animation>("Running Bull(Clone)").playing);
		Run("wait 5");
		Assert.True(Shown("Game_Over_Canvas"));
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void Job10_Shooting()
	{
		Hunt("Deer", 1);
		Run("click Bulet_pos Fire");
		// Fire spawns the bullet at (500, 0, 1000).
		Assert.Equal(new Vector3(500, 0, 1000), Get<Transform>("Bullet(Clone)").position);
		Assert.True(Get<AudioSource>("Gun_music").isPlaying);
		Run("hit Deer");
		Assert.Equal(9, Live<Deer_movment>());
		Assert.NotNull(GameObject.Find("efectpart(Clone)"));
		Assert.NotNull(GameObject.Find("DeadAnim_Deer(Clone)"));
		Assert.Equal("1", Text("CountText"));
		// One Deer kill pays 100 coins; the hit also drops the herd from 10 to 9 and spawns
		// effects that are gone after 1.5 seconds.
		Assert.Equal(100, PlayerPrefs.GetInt("reword"));
		Run("wait 1.5");
		Assert.Null(GameObject.Find("efectpart(Clone)"));
		Assert.Null(GameObject.Find("DeadAnim_Deer(Clone)"));
	}

	[Fact]
	public void Job11_LevelComplete()
	{
		Hunt("Deer", 1);
		Shoot("Deer", 2);
		Assert.False(Shown("Complet_Level"));
		// The third kill meets level 1's target of 3, prints the StartApp ad and pays 3 × 100 =
		// 300.
		Assert.Contains("ad shown: StartApp", Shoot("Deer", 1));
		Assert.True(Shown("Complet_Level"));
		Assert.Equal("3", Text("Level_Complet_point"));
		Assert.Equal("$ 300", Text("Reward_Text"));
		// Completing level 1 raises the unlock from 1 to 2.
		Assert.Equal(2, PlayerPrefs.GetInt("unlockLevel1"));
		string time = Text("Time_Text");
		Run("wait 2");
		// The countdown stops once the level is complete.
		Assert.Equal(time, Text("Time_Text"));
		Run("click Main Camera CompletLevel_Next");
		// Next moves on to level 2: 60 + 20 = 80 seconds, with a target of 5.
		Assert.Equal(80, PlayerPrefs.GetInt("Level_Time"));
		Assert.Equal("Hunt 5 Deers In 80 Seconds !", Text("traget_text"));
	}

	[Fact]
	public void Job12_TimeLimit()
	{
		Hunt("Bull", 1);
		Shoot("Bull", 1);
		Run("wait 1");
		Assert.Equal("59", Text("Time_Text"));
		// One kill out of the target of 3. The 60-second timer reads 59 after one second and runs
		// out at exactly 60, which shows the interstitial.
		Assert.DoesNotContain("interstitial", Run("wait 58"));
		Assert.Contains("ad shown: interstitial", Run("wait 1"));
		Assert.Equal("0", Text("Time_Text"));
		Assert.True(Shown("Game_Over_Canvas"));
		// The Deer text holds the kill count even in a Bull hunt, and one Bull kill pays 120.
		Assert.Equal("1", Text("Deer"));
		Assert.Equal("$ 120", Text("reward"));
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void Job13_GameOverScreen()
	{
		Hunt("Lion", 1);
		// Retry hides game over and respawns the ten lions, but leaves the briefing up, so ok is
		// clicked before the second charge.
		Run("move Lion 500 0 990", "wait 3", "click Main Camera Retry");
		Assert.False(Shown("Game_Over_Canvas"));
		Assert.Equal(10, Live<Loon_movement>());
		Run("click Main Camera ok", "move Lion 500 0 990", "wait 3");
		Assert.Equal(0, Time.timeScale);
		// Home from game over shows a StartApp ad, loads Splash and restores time to 1.
		Assert.Contains("ad shown: StartApp\n", Run("click Main Camera Game_over.Home").Replace("\r", ""));
		Assert.Equal("Splash", Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void Job14_Pause()
	{
		Hunt("Deer", 1);
		Run("click Main Camera paush");
		Assert.True(Shown("Paush_canvas"));
		Assert.Equal(0, Time.timeScale);
		Run("click Main Camera Play");
		Assert.False(Shown("Paush_canvas"));
		Assert.Equal(1, Time.timeScale);
		// Restart brings the briefing back.
		Run("click Main Camera Restart");
		Assert.True(Shown("Levelalert"));
		// Home from the pause menu shows an interstitial instead.
		Assert.Contains("ad shown: interstitial", Run("click Main Camera paush", "click Main Camera Home"));
		Assert.Equal("Splash", Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void Job15_Sound()
	{
		Hunt("Deer", 1);
		AudioSource background = Get<AudioSource>("BackGroundSound");
		Assert.True(background.isPlaying);
		// With sound off, Fire's gun and reload sources stay silent, and the icon texture
		// switches. A second click turns sound back on.
		Run("click Main Camera Sound_play", "click Bulet_pos Fire");
		Assert.False(background.isPlaying || Get<AudioSource>("Gun_music").isPlaying || Get<AudioSource>("Reload_music").isPlaying);
		Assert.Equal("sound off", Get<RawImage>("Sound").texture.name);
		Run("click Main Camera Sound_play", "click Bulet_pos Fire");
		Assert.True(background.isPlaying && Get<AudioSource>("Gun_music").isPlaying && Get<AudioSource>("Reload_music").isPlaying);
		Assert.Equal("sound on", Get<RawImage>("Sound").texture.name);
	}

	[Fact]
	public void Job16_GunChange()
	{
		Hunt("Deer", 1);
		Play_Area area = Get<Play_Area>("Main Camera");
		Assert.True(area.Gun_1.activeSelf && !area.Gun_2.activeSelf);
		// Each click swaps which gun is active.
		Run("click Main Camera Chenge_Gun");
		Assert.True(!area.Gun_1.activeSelf && area.Gun_2.activeSelf);
		Run("click Main Camera Chenge_Gun");
		Assert.True(area.Gun_1.activeSelf && !area.Gun_2.activeSelf);
	}

	[Fact]
	public void Job17_ScopeZoom()
	{
		Hunt("Deer", 1);
		Assert.Equal(60, Get<Camera>("Main Camera").fieldOfView);
		// drag sets GUI.dragged, which the next VerticalSlider call consumes, so a short wait lets
		// a frame read it. A drag of 5 ends at 20, the lowest field of view reached.
		Run("drag 30", "wait 0.1");
		Assert.Equal(30, Get<Camera>("Main Camera").fieldOfView);
		Run("drag 5", "wait 0.1");
		Assert.Equal(20, Get<Camera>("Main Camera").fieldOfView);
	}

	[Fact]
	public void Job18_Layout()
	{
		// Screen is static and the constructor doesn't reset it, so the test puts back 1032 × 600
		// at the end.
		Run("screen 2064 900");
		Vector2 background = Get<RectTransform>("Background").sizeDelta;
		Vector2 button = Get<RectTransform>("Play").sizeDelta;
		Assert.Equal((2064f, 900f), (background.x, background.y));
		// The background fills the doubled screen, while the Play button ends at 300 × 120.
		Assert.Equal((300f, 120f), (button.x, button.y));
		Run("screen 1032 600");
	}

	[Fact]
	public void Job19_MenuSounds()
	{
		Run("click BGSound bgPlay", "click BGSound playAreaPlay", "click BGSound BTEffect");
		// Each BGSound button starts its own source, and the stop buttons silence only the two
		// they name.
		Assert.True(Get<AudioSource>("BG_music").isPlaying && Get<AudioSource>("PlayArea_music").isPlaying && Get<AudioSource>("BTEffect_music").isPlaying);
		Run("click BGSound bgStop", "click BGSound playAreaStop");
		Assert.False(Get<AudioSource>("BG_music").isPlaying || Get<AudioSource>("PlayArea_music").isPlaying);
	}

	[Fact]
	public void Job20_Ads()
	{
		Run("click foradd showB");
		Assert.True(BannerView.showing);
		Run("click foradd HideBannerAds");
		Assert.False(BannerView.showing);
		// An interstitial shows only while none is on screen, so the repeat clicks print nothing
		// until closead closes it. The constructor's CloseShown lets each test start with none up.
		Assert.Contains("ad shown: interstitial YOUR_INTERSTITIAL_AD_UNIT_ID", Run("click foradd showI"));
		Assert.Contains("ad shown: interstitial YOUR_INTERSTITIAL_VIDEO_AD_UNIT_ID", Run("click foradd showIV"));
		Assert.DoesNotContain("ad shown", Run("click foradd showI", "click foradd showIV"));
		Run("closead");
		Assert.Contains("ad shown: interstitial YOUR_INTERSTITIAL_AD_UNIT_ID", Run("click foradd showI"));
		Assert.Contains("ad shown: interstitial YOUR_INTERSTITIAL_VIDEO_AD_UNIT_ID", Run("click foradd showIV"));
	}

	[Fact]
	public void Job21_BackKey()
	{
		// The first Escape shows a StartApp ad; the second one quits.
		Assert.Contains("ad shown: StartApp\n", Run("key escape").Replace("\r", ""));
		Assert.False(Application.hasQuit);
		Assert.Contains("quit", Run("key escape"));
		Assert.True(Application.hasQuit);
	}

	[Fact]
	public void Job22_Links()
	{
		Run("click Play Play", "click Chooselocation Deer");
		// The moregame and RateUs buttons only print the address that OpenURL receives.
		Assert.Contains("open URL: https://play.google.com/store/apps/developer?id=Sample+Studio", Run("click Chooselevel moregame"));
		Run("click Chooselevel Level_1");
		Assert.Contains("open URL: https://play.google.com/store/apps/developer?id=3D+DALNEMEX", Run("click Main Camera moregame"));
		Assert.Contains("open URL: https://play.google.com/store/apps/details?id=com.gamaxgames.wilddeerhuntingsimulator", Run("click Main Camera RateUs"));
	}

	[Fact]
	public void Job23_HostageRescue()
	{
		Hunt("Deer", 1);
		Transform hostage = Get<Transform>("Hostage");
		Run("wait 1");
		// The hostage stays at z 980 until the player enters its trigger.
		Assert.Equal(980, hostage.position.z);
		Run("enter Hostage Player", "wait 1");
		// It then walks slowly, under one unit in a second, playing walk1.
		Assert.InRange(hostage.position.z, 980.9f, 981f);
		Assert.Equal("walk1", hostage.GetComponent<Animation>().playing);
		Run("enter Hostage Destination");
		// At the destination, the secure text shows for 2 seconds, and the hostage is removed a
		// second after that.
		Assert.True(Get<Text>("secure").enabled);
		Run("wait 2");
		Assert.False(Get<Text>("secure").enabled);
		Assert.NotNull(GameObject.Find("Hostage"));
		Run("wait 1");
		Assert.Null(GameObject.Find("Hostage"));
	}
}
