using UnityEngine;

public class DesrtoyHunt : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// Removes this object 1.4 seconds after it starts.
		Destroy(this.gameObject,1.4f);
	}
}
