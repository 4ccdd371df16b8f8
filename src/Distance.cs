using UnityEngine;
using System.Collections;

public class Distance : MonoBehaviour {

	public float distance;
	public bool b;
	public int a;
	// Use this for initialization
	void Start () {
		b = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// b asks for one coroutine, which resets the speeds after 5 seconds.
		if(b)
		{
			b = false;
			StartCoroutine ("BullSpeedSlow");
		}
	}

	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "Deer") 
		{
			// Speeds are static, so the boost reaches every deer or bull at once.
			Deer_movment.speed = 8.0f;
			b=true;
			a = 1;
		}
		if (col.gameObject.tag == "Bull") 
		{
			bull_move.speed = 8.0f;
			b=true;
			a = 2;
			bull_move.run = true;
			bull_move.stop = false;
		}
	}


	IEnumerator BullSpeedSlow()
	{
		// Counts scaled time, so the wait stalls while timeScale is 0.
		yield return new WaitForSeconds (5);
		if(a == 1){
			Deer_movment.speed = 5.0f;
			b = false;
		}
		if(a == 2){
			bull_move.speed = 3.0f;
			b = false;
		}
	}
}
