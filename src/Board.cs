/*
 * Keeps three kill counters that Start resets to zero; only Count is written to its Text label.
 */
using UnityEngine;
using UnityEngine.UI;
public class Board: MonoBehaviour 
{
	public int Count;
	public Text CountText;

	public int Bull_Count;
	public Text Bull_CountText;

	public int Lion_Count;
	public Text Lion_CountText;

	// Use this for initialization
	void Start () 
	{
		Count = 0;
		Bull_Count = 0;
		Lion_Count = 0;

	}

	public void Counts()
	{
		Count +=1;
		// Concatenating with the empty string turns the number into text.
		CountText.text = string.Empty + Count;
	}

	public void Bulls(){
		Bull_Count +=1;
	}
	public void Lions(){
		Lion_Count +=1;
	}

}
