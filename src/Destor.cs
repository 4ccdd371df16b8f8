/*
 * On collision, destroys the one animal kind chosen by the stored Enemy setting, spawning an
 * effect and a death animation in its place. It then bumps the board counter, calls
 * Play_Area.Check and adds to the stored reward. Each hit needs an object named Main Camera with
 * both Board and Play_Area components.
 */
using UnityEngine;

public class Destor : MonoBehaviour {
	public GameObject efectpart;
	public GameObject DeadAnim_Deer;
	public GameObject DeadAnim_Bull;
	public GameObject DeadAnim_Lion;

	/// <summary>
	/// 1 selects Deer, 2 Bull, 3 Lion; any other value makes every collision do nothing.
	/// </summary>
	public int a;

	// Use this for initialization
	void Start () 
	{
		// Read only once, so later changes to Enemy reach only objects created afterwards.
		a = PlayerPrefs.GetInt("Enemy");


	}
	
	// Update is called once per frame
	void Update ()
	{
	}		
	
	void OnCollisionEnter(Collision col) 
	{

		if(a == 1 && col.gameObject.tag =="Deer")
		{
			Instantiate(efectpart,transform.position,Quaternion.identity);
			Instantiate(DeadAnim_Deer,col.gameObject.transform.position,col.gameObject.transform.rotation);
			Destroy(col.gameObject);
			GameObject mainCamera = GameObject.Find("Main Camera");
			mainCamera.GetComponent<Board>().Counts();
			mainCamera.GetComponent<Play_Area> ().Check ();
			// Adds 100 per deer, 120 per bull and 140 per lion; a missing key reads as 0, so the
			// first deer stores 100.
			PlayerPrefs.SetInt("reword", PlayerPrefs.GetInt("reword") + 100);
		}
		if(a == 2 && col.gameObject.tag =="Bull")
		{
			Instantiate(efectpart,transform.position,Quaternion.identity);
			Instantiate(DeadAnim_Bull,col.gameObject.transform.position,col.gameObject.transform.rotation);
			Destroy(col.gameObject);
			GameObject mainCamera = GameObject.Find("Main Camera");
			mainCamera.GetComponent<Board>().Counts();
			mainCamera.GetComponent<Play_Area> ().Check ();
			PlayerPrefs.SetInt("reword", PlayerPrefs.GetInt("reword") + 120);
		}
		if(a == 3 && col.gameObject.tag =="Lion")
		{
			Instantiate(efectpart,transform.position,Quaternion.identity);
			Instantiate(DeadAnim_Lion,col.gameObject.transform.position,col.gameObject.transform.rotation);
			Destroy(col.gameObject);
			GameObject mainCamera = GameObject.Find("Main Camera");
			mainCamera.GetComponent<Board>().Counts();
			mainCamera.GetComponent<Play_Area> ().Check ();
			PlayerPrefs.SetInt("reword", PlayerPrefs.GetInt("reword") + 140);
		}
	}
}
