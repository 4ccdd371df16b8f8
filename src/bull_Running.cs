/*
 * Moves a bull forward at a speed shared by all bulls. Within 30 units of the object named
 * Bulet_pos, it turns toward that object, plays its attack animation and moves faster. Within 1
 * unit, it shows the game-over canvas and freezes time.
 */
using UnityEngine;

public class Bull_Running : MonoBehaviour {

	public static float  speed = 3.0f;
	private GameObject player;
	public float playerdistance;
	public float rotationDamping;
	// Use this for initialization
	void Start () 
	{
		GetComponent<Animation>().Play("Bull Running");
		player = GameObject.Find ("Bulet_pos");
	}

	void Update()
	{
		this.playerdistance= Vector3.Distance(player.transform.position, transform.position);
		if(this.playerdistance < 30.0f)
		{
			lookAtplayer ();
			GetComponent<Animation> ().Play ("Bull Attack");
			// This adds to the unconditional move below, so at the default speed of 3 an attacking
			// bull covers 7 units per second.
			transform.Translate(Vector3.forward * Time.deltaTime * 4.0f);

			if(this.playerdistance < 1.0f){
				GameObject.Find("Main Camera").GetComponent<Game_over>().Game_Over_Canvas.enabled = true;
				Time.timeScale=0;
			}
		}
		else
		{
			GetComponent<Animation>().Stop("Bull Attack");
			GetComponent<Animation>().Play("Bull Running");

		}
		transform.Translate(Vector3.forward * Time.deltaTime * speed);
	}

	public void lookAtplayer() {
		var rotation = Quaternion.LookRotation(player.transform.position - transform.position);
		// Each frame closes a deltaTime times rotationDamping share of the remaining angle, so
		// larger damping turns faster.
		transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * rotationDamping);
	}
}
