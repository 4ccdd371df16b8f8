using UnityEngine;

public class Deer_movement_speed : MonoBehaviour {


	/// <summary>
	/// Static, so one value drives every object that uses this script.
	/// </summary>
	public static float speed = 10.0f;

	// Use this for initialization
	void start () 
	{

	}
	// Update is called once per frame
	void Update () 
	{
		transform.Translate(Vector3.forward * Time.deltaTime * speed);
	}
}
