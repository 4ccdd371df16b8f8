/*
 * Checks the numbers behind the tasks: the herd size, target, timer and reward of a level across
 * the three animals, how the unlock counter rises and stops, and that a hit on the wrong kind pays
 * nothing. The per-kill pay implied by the rewards is 100 for Deer, 120 for Bull and 140 for Lion,
 * so Bull's 13 kills give $1560.
 */
using UnityEngine;
using Xunit;

/// <summary>The rules the jobs rest on.</summary>
public class RuleTests : Play
{
	/// <summary>
	/// Indexed by Enemy − 1 in the order Deer, Bull, Lion.
	/// </summary>
	static readonly string[] Progress = { "unlockLevel1", "unlockLevelBull", "unlockLevelLion" };

	/// <summary>Herd, target, seconds and reward of a level, and its completion at exactly the target.</summary>
	[Theory]
	[InlineData("Deer", 3, 8, 5, 8, 100, "Deers", "$ 800")]
	[InlineData("Bull", 5, 0, 18, 13, 140, "Running Bulls", "$ 1560")]
	[InlineData("Lion", 10, 20, 7, 23, 240, "Lions", "$ 3220")]
	public void LevelTables(string animal, int level, int standing, int running, int target, int seconds, string name, string reward)
	{
		Run("click Play Play", "click Chooselocation " + animal);
		// Unlocks all ten levels of the chosen animal, so any level can be hunted.
		PlayerPrefs.SetInt(Progress[PlayerPrefs.GetInt("Enemy") - 1], 10);
		Hunt(animal, level);
		// Others counts the objects with a different name, so each difference is the number of
		// clones with that name.
		Assert.Equal(standing, Object.FindObjectsOfType<GameObject>().Length - Others(animal + "(Clone)"));
		Assert.Equal(running, Object.FindObjectsOfType<GameObject>().Length - Others("Running " + animal + "(Clone)"));
		Assert.Equal("Hunt " + target + " " + name + " In " + seconds + " Seconds !", Text("traget_text"));
		Assert.Equal(seconds.ToString(), Text("Time_Text"));
		// The level is not complete one kill short of the target, and it completes on the kill
		// that meets it.
		Shoot(animal, target - 1);
		Assert.False(Shown("Complet_Level"));
		Shoot(animal, 1);
		Assert.True(Shown("Complet_Level"));
		Assert.Equal(reward, Text("Reward_Text"));
	}

	static int Others(string name)
	{
		return System.Array.FindAll(Object.FindObjectsOfType<GameObject>(), g => g.name != name).Length;
	}

	[Fact]
	public void UnlocksRiseOnceAndStopAtLevelTen()
	{
		// Re-entering a location leaves an unlock of 5 unchanged, and finishing level 1 sets Level
		// to 2 without lowering it.
		Run("click Play Play", "click Chooselocation Deer");
		PlayerPrefs.SetInt("unlockLevel1", 5);
		Run("click Chooselevel Back", "click Chooselocation Deer");
		Assert.Equal(5, PlayerPrefs.GetInt("unlockLevel1"));
		Run("click Chooselevel Level_1", "click Main Camera ok");
		Shoot("Deer", 3);
		Assert.Equal(2, PlayerPrefs.GetInt("Level"));
		Assert.Equal(5, PlayerPrefs.GetInt("unlockLevel1"));
		// At level 10 the level-up call raises neither value.
		PlayerPrefs.SetInt("unlockLevel1", 10);
		PlayerPrefs.SetInt("Level", 10);
		Run("click Main Camera levelUpValueSet");
		Assert.Equal(10, PlayerPrefs.GetInt("Level"));
		Assert.Equal(10, PlayerPrefs.GetInt("unlockLevel1"));
	}

	[Fact]
	public void HitOnAnotherKindDoesNotScore()
	{
		Hunt("Deer", 1);
		// A hit on the hostage doesn't remove it, spawns no effect and pays no coins.
		Run("click Bulet_pos Fire", "hit Hostage");
		Assert.NotNull(GameObject.Find("Hostage"));
		Assert.Null(GameObject.Find("efectpart(Clone)"));
		Assert.Equal(0, PlayerPrefs.GetInt("reword"));
	}
}
