/*
 * Draws an on-screen vertical slider, 60 at top to 20, and copies it into this camera's field of
 * view each frame.
 */
using UnityEngine;

public class Slider : MonoBehaviour {
	public float vSliderValue = 60.0f;
	void Update () {
		checkCamZoom();
	}
	void OnGUI() {
		vSliderValue =GUI.VerticalSlider (new Rect(25, 25, 10, Screen.height-100), vSliderValue, 60.0f, 20.0f);
	}	public void checkCamZoom() {
		GetComponent<Camera> ().fieldOfView = vSliderValue;
	}}
