using UnityEngine;

public class BGSound : MonoBehaviour {

	public void bgPlay()
	{
	}

	public void bgStop()
	{
	}
	public void playAreaPlay()
	{
	}

	public void playAreaStop()
	{
	}

	public void BTEffect()
	{
	}
}
