using UnityEngine;

public class bull_move : MonoBehaviour {

	/// <summary>
	/// Static and shared: Distance sets them when a bull enters its zone.
	/// </summary>
	public static float speed = 3.0f;
	public static bool run;
	public static bool stop = true;

	// Update is called once per frame
	void Update () 
	{
		if(run)
		{
			GetComponent<Animation>().Play("Bull Running");
		}
		// Standing bulls wait until alarmed.
		if(!stop)
		{
			transform.Translate(Vector3.forward * Time.deltaTime * speed);
		}
	}
}
