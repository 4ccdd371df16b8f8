/*
 * Moves a lion forward every frame. Within 30 units of the Bulet_pos object, it turns toward that
 * object, plays its attack clip and adds 8 units per second to its speed. Closer than 1 unit, it
 * shows the Game_over canvas and freezes time.
 */
using UnityEngine;

public class Lion_Running : MonoBehaviour
{
	private GameObject player;
	public float playerdistance = 0f;
	public float rotationDamping;
	/// <summary>
	/// This is static, so changing speed affects every lion at once.
	/// </summary>
	public static float speed = 8f;

	void Start()
	{
		GetComponent<Animation> ().Play("Lion Running");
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
			transform.Translate(Vector3.forward * Time.deltaTime * 8f);
			if (playerdistance <1 )
			{
				GameObject.Find ("Main Camera").GetComponent<Game_over> ().Game_Over_Canvas.enabled = true;
				Time.timeScale = 0;
			}
		}
		else
		{
			GetComponent<Animation> ().Stop("lion attack");
			GetComponent<Animation> ().Play("Lion Running");
		}

		// Applies every frame in both branches: the run, and the base of a charge.
		transform.Translate(Vector3.forward * Time.deltaTime * speed);

	}
	public void lookAtplayer()
	{
		Quaternion rotation = Quaternion.LookRotation(player.transform.position - transform.position);
		transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * rotationDamping);
	}

}
