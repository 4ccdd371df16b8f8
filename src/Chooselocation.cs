using UnityEngine;

public class Chooselocation : MonoBehaviour {

	// The chosen animal is read as "Enemy": 1 deer, 2 bull, 3 lion.
	public void Deer(){
		PlayerPrefs.SetInt("Enemy", 1);
		Application.LoadLevel("Choose level");
	}
	public void Bull(){
		PlayerPrefs.SetInt("Enemy", 2);
		Application.LoadLevel("Choose level");
	}
	public void Lion(){
		PlayerPrefs.SetInt("Enemy", 3);
		Application.LoadLevel("Choose level");
	}
}
