using UnityEngine;

public class Destor : MonoBehaviour {
	public GameObject efectpart;
	public GameObject DeadAnim_Deer;
	public GameObject DeadAnim_Bull;
	public GameObject DeadAnim_Lion;

	public int a;

	// Use this for initialization
	void Start () 
	{
		// Read once at start: 1 deer, 2 bull, 3 lion. A missing key gives 0, so no hit scores.
		a = PlayerPrefs.GetInt("Enemy");


	}
	
	// Update is called once per frame
	void Update ()
	{
	}		
	
	void OnCollisionEnter(Collision col) 
	{

		// Only the chosen animal scores. Each branch plays the effect, places the death prefab at
		// the animal's pose, removes the animal, then updates the count and progress.
		if(a == 1 && col.gameObject.tag =="Deer")
		{
			Instantiate(efectpart,transform.position,Quaternion.identity);
			Vector3 temp = col.gameObject.transform.position;
			Instantiate(DeadAnim_Deer,temp,col.gameObject.transform.rotation);
			Destroy(col.gameObject);
			// Board and Play_Area must both be attached to the object named Main Camera.
			GameObject temp2 = GameObject.Find("Main Camera");
			Board script1 = temp2.GetComponent<Board>();
			Play_Area script2 = temp2.GetComponent<Play_Area> ();
			script1.Counts();
			script2.Check ();
			// The reward persists across sessions: deer 100, bull 120, lion 140.
			int ss = PlayerPrefs.GetInt("reword");
			ss = ss + 100;
			PlayerPrefs.SetInt("reword", ss);
		}
		if(a == 2 && col.gameObject.tag =="Bull")
		{
			Instantiate(efectpart,transform.position,Quaternion.identity);
			Vector3 temp = col.gameObject.transform.position;
			Instantiate(DeadAnim_Bull,temp,col.gameObject.transform.rotation);
			Destroy(col.gameObject);
			GameObject temp2 = GameObject.Find("Main Camera");
			Board script1 = temp2.GetComponent<Board>();
			Play_Area script2 = temp2.GetComponent<Play_Area> ();
			script1.Counts();
			script2.Check ();
			int ss = PlayerPrefs.GetInt("reword");
			ss = ss + 120;
			PlayerPrefs.SetInt("reword", ss);
		}
		if(a == 3 && col.gameObject.tag =="Lion")
		{
			Instantiate(efectpart,transform.position,Quaternion.identity);
			Vector3 temp = col.gameObject.transform.position;
			Instantiate(DeadAnim_Lion,temp,col.gameObject.transform.rotation);
			Destroy(col.gameObject);
			GameObject temp2 = GameObject.Find("Main Camera");
			Board script1 = temp2.GetComponent<Board>();
			Play_Area script2 = temp2.GetComponent<Play_Area> ();
			script1.Counts();
			script2.Check ();
			int ss = PlayerPrefs.GetInt("reword");
			ss = ss + 140;
			PlayerPrefs.SetInt("reword", ss);
		}
	}
}
