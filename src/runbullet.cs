using UnityEngine;

public class runbullet : MonoBehaviour {

	public GameObject bullet;
	public AudioSource Gun_music;
	public AudioSource Reload_music;

	/// <summary>
	/// Called by the fire button (Level.BT_bullet). Destor on the bullet does the scoring.
	/// </summary>
	public void Fire()
	{
		Instantiate(bullet, transform.position, transform.rotation);
		Gun_music.Play ();
		Reload_music.Play ();
	}
}
