/*
 * Logs a message when a collider tagged Hostage enters this trigger.
 */
using UnityEngine;

public class Destination : MonoBehaviour {

	public void OnTriggerEnter(Collider col)
	{
		if(col.gameObject.tag =="Hostage")
		{
			Debug.Log ("Hostage");
		}
	}
}
