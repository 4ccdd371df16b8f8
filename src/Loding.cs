using UnityEngine;

public class Loding : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		// The ad object must be named "foradd" in the loaded scene or this lookup fails.
		GameObject.Find("foradd").GetComponent<GoogleMobileAdsDemoScript> ().HideBannerAds ();
		// The banner is hidden before the play scene loads so it does not cover gameplay.
		Application.LoadLevel ("PlayArea");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
