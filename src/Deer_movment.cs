using UnityEngine;

public class Deer_movment : MonoBehaviour {

	/// <summary>
	/// Static and shared: Distance sets it to 8 on contact, then to 5 after a delay.
	/// </summary>
	public static float speed = 3.0f;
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
