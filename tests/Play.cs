using System;
using System.IO;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine stand-in is global state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the game through example/'s host, one typed command at a time, from the title screen of a
/// new install: no saved preferences, time running, no interstitial on screen.
/// </summary>
public abstract class Play
{
	readonly StringWriter output = new StringWriter();

	protected Play()
	{
		Console.SetOut(output);
		Console.SetError(TextWriter.Null);
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		InterstitialAd.CloseShown();
		Program.Begin();
	}

	/// <summary>All that the game printed since the test began.</summary>
	protected string Printed { get { return output.ToString(); } }

	/// <summary>Gives the commands; returns what they printed.</summary>
	protected string Run(params string[] commands)
	{
		int from = output.GetStringBuilder().Length;
		foreach (string command in commands) {
			Program.Command(command);
		}
		return output.ToString().Substring(from);
	}

	/// <summary>Title, the animal, a level, and the briefing dismissed.</summary>
	protected string Hunt(string animal, int level)
	{
		return Run("click Play Play", "click Chooselocation " + animal, "click Chooselevel Level_" + level, "click Main Camera ok");
	}

	protected string Shoot(string tag, int times)
	{
		string printed = "";
		for (int i = 0; i < times; i++) {
			printed += Run("click Bulet_pos Fire", "hit " + tag);
		}
		return printed;
	}

	protected static T Get<T>(string name) where T : class
	{
		return GameObject.Find(name).GetComponent<T>();
	}

	protected static string Text(string name)
	{
		return Get<Text>(name).text;
	}

	protected static bool Shown(string canvas)
	{
		return Get<Canvas>(canvas).enabled;
	}

	protected static int Live<T>() where T : UnityEngine.Object
	{
		return UnityEngine.Object.FindObjectsOfType<T>().Length;
	}
}
