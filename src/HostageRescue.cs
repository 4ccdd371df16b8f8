/*
 * Makes the hostage walk toward the player once the player touches it. When it reaches a
 * Destination trigger, it shows the secure text for two seconds and destroys itself after three.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class HostageRescue : MonoBehaviour 
{
public Transform player;
	bool check;
	public Text secure;
	void Start () 
	{
		secure.enabled =false;
	}
	
	IEnumerator OnTriggerEnter(Collider col)
	{
		if(col.gameObject.tag=="Player")
		{
			Debug.Log ("enter");
			GetComponent<Animation>().Play("walk1");
			check=true;
		}
		if(col.gameObject.tag=="Destination")
		{
			Debug.Log ("Hostage");
			secure.enabled=true;
			Destroy(this.gameObject,3);
			yield return new WaitForSeconds(2);
			secure.enabled=false;
		}
	}
	void Update () 
	{
		if(check==true)
		{
			transform.LookAt(player);
			transform.position = Vector3.MoveTowards(transform.position, player.transform.position, 0.03f);
		}
	}
}
