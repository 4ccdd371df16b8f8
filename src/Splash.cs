/*
 * Its Play method, clicked as a button, loads "Choose location".
 */
using UnityEngine;

public class Splash : MonoBehaviour {

	public void Play(){
		Application.LoadLevel("Choose location");
	}
}
