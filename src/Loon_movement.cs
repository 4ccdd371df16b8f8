/*
 * Uses the same chase logic as Lion_Running with different clips and a smaller charge boost. It
 * roams at speed and, within 30 units of Bulet_pos, turns toward it and adds 4 units per second.
 * Under 1 unit away, it enables the Game_over canvas and sets timeScale to 0.
 */
using UnityEngine;

public class Loon_movement : MonoBehaviour {
	private GameObject player;
	public static float speed = 1.0f;
	public float playerdistance = 0f;
	/// <summary>
	/// Scales the Slerp step: at 60 fps with damping 5, each frame turns about a twelfth of the way
	/// toward the target.
	/// </summary>
	public float rotationDamping;

	void Start()
	{
		GetComponent<Animation> ().Play ("Take 001");

		player = GameObject.Find("Bulet_pos");
	}
	
	void Update()
	{
		playerdistance = Vector3.Distance (player.transform.position,transform.position);
		Debug.Log(playerdistance);
		if (playerdistance < 30)
		{
			lookAtplayer ();
			GetComponent<Animation> ().Play("lion attack");
			transform.Translate(Vector3.forward * Time.deltaTime * 4f);
			if (playerdistance <1 )
			{
				GameObject.Find ("Main Camera").GetComponent<Game_over> ().Game_Over_Canvas.enabled = true;
				Time.timeScale = 0;
			}
		}
		else
		{
			GetComponent<Animation> ().Stop("lion attack");
			GetComponent<Animation> ().Play("Take 001");
		}
		
		// Runs in both branches: the roam, and the base of a charge.
		transform.Translate(Vector3.forward * Time.deltaTime * speed);
	}
	public void lookAtplayer()
	{
		Quaternion rotation = Quaternion.LookRotation(player.transform.position - transform.position);
		transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * rotationDamping);
	}

}
