/*
 * Adds a bottom banner ad at startup and offers a button-style call that loads scene2; the ad
 * callbacks have empty bodies.
 */
using UnityEngine;

public class GameObjectStart : MonoBehaviour {
	// Use this for initialization
	void Start () 
	{
		Debug.Log("Loading ad code");
		StartApp.StartAppWrapper.addBanner(StartApp.StartAppWrapper.BannerType.AUTOMATIC, StartApp.StartAppWrapper.BannerPosition.BOTTOM);
	}

	void Update () {

	}

	public void goSecond() {
		Application.LoadLevel ("scene2");
	}
	public void onReceiveAd()
	{
	}
	
	public void onFailedToReceiveAd()
	{
	}
}
