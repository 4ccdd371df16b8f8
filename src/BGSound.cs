/*
 * Gives separate play and stop calls for the BG_music and PlayArea_music sources, and a play-only
 * call for BTEffect_music.
 */
using UnityEngine;

public class BGSound : MonoBehaviour {
	public AudioSource BG_music;
	public AudioSource PlayArea_music;
	public AudioSource BTEffect_music;

	public void bgPlay()
	{
		BG_music.Play ();
	}

	public void bgStop()
	{
		BG_music.Stop ();
	}
	public void playAreaPlay()
	{
		PlayArea_music.Play ();
	}

	public void playAreaStop()
	{
		PlayArea_music.Stop ();
	}

	public void BTEffect()
	{
		BTEffect_music.Play ();
	}
}
