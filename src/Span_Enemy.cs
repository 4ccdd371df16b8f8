/*
 * Spawns one level's animals once, at scene start, from the saved "Enemy" type and "Level" keys.
 * Type 1 uses the enemy1 prefabs, type 2 the enemy2 ones, and any other value the enemy3 ones.
 * Each type has a standing and a running prefab. Each spawn gets a random x and the next z from a
 * per-prefab counter. Counts per level follow the same table for all three types.
 */
using UnityEngine;

public class Span_Enemy : MonoBehaviour {
	
	public GameObject enemy1;
	public int CreateDeer;
	public GameObject enemy_Running_Deer;
	public int Create_Running_Deer;
	
	public GameObject enemy2;
	public int CreateBull;
	public GameObject enemy_Running_Bull;
	public int Create_Running_Bull;
	
	public GameObject enemy3;
	public int CreateLion;
	public GameObject enemy_Running_Lion;
	public int Create_Running_Lion;
	
	/// <summary>
	/// Enemy type and level, copied from PlayerPrefs in Start before spawning.
	/// </summary>
	public int a, b;
	
	/// <summary>
	/// Each prefab kind has its own z counter starting at 250, so standing and running rows both
	/// begin at z 250 and overlap in depth, separated only by random x.
	/// </summary>
	float ZDeer = 250f;
	float ZDeer_Running = 250f;
	
	float ZBull = 250f;
	float ZBull_Running = 250f;
	
	float ZLion=250f;
	float ZLion_Running=250f;

	void Start(){
		a = PlayerPrefs.GetInt ("Enemy");
		b = PlayerPrefs.GetInt ("Level");
		
		SpawnEnemyStart ();
	}
	void Upddate () {
		
	}
	
	/// <summary>
	/// Rows advance 25 units in z per spawn. Example, deer level 3: 8 standing at z 250 to 425 (250
	/// + 7×25), then 5 running at z 250 to 350.
	/// </summary>
	void SpawnEnemyStart()
	{
		
		// The deer branch uses separate ifs with no else, so a level outside 1–10, including 0
		// from an unset key, spawns no deer.
		if (a == 1) {
			
			if (b == 1) {
				for (int i = 0; i < 10; i++) {
					// Integer Random.Range excludes the maximum, so x is 200 to 799.
					int x = Random.Range (200, 800);
					Instantiate (enemy1, new Vector3 (x, 0, ZDeer), Quaternion.identity);
					ZDeer += 25f;
				} 
				
			}
			if (b == 2) {
				for (int i = 0; i < 12; i++) {
					int x = Random.Range (200, 800);
	
					Instantiate (enemy1, new Vector3 (x, 0, ZDeer), Quaternion.identity);
					ZDeer += 25f;
				} 
				
			}
			// From level 3, standing and running animals mix: 8 standing plus 5 running here, 13
			// in total.
			if (b == 3) {
				for (int i = 0; i < 8; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy1, new Vector3 (x, 0, ZDeer), Quaternion.identity);
					ZDeer += 25f;
				} 
				for (int i = 0; i < 5; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy_Running_Deer, new Vector3 (x, 0, ZDeer_Running), Quaternion.identity);
					ZDeer_Running += 25f;
				} 
				
			}
			if (b == 4) {
				for (int i = 0; i < 10; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy1, new Vector3 (x, 0, ZDeer), Quaternion.identity);
					ZDeer += 25f;
				}
				for (int i = 0; i < 5; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy_Running_Deer, new Vector3 (x, 0, ZDeer_Running), Quaternion.identity);
					ZDeer_Running += 25f;
				} 
				
			}
			// Levels 5, 6 and 8 spawn running animals only: 18, 20 and 24.
			if (b == 5) {
				for (int i = 0; i < 18; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy_Running_Deer, new Vector3 (x, 0, ZDeer_Running), Quaternion.identity);
					ZDeer_Running += 25f;
				}
				
			}
			if (b == 6) {
				for (int i = 0; i < 20; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy_Running_Deer, new Vector3 (x, 0, ZDeer_Running), Quaternion.identity);
					ZDeer_Running += 25f;
				}
				
			}
			// Levels 7, 9 and 10 mix standing and running: 15+7, 20+7 and 20+7.
			if (b == 7) {
				for (int i = 0; i < 15; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy1, new Vector3 (x, 0, ZDeer), Quaternion.identity);
					ZDeer += 25f;
				} 
				for (int i = 0; i < 7; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy_Running_Deer, new Vector3 (x, 0, ZDeer_Running), Quaternion.identity);
					ZDeer_Running += 25f;
				}
				
			}
			if (b == 8) {
				for (int i = 0; i < 24; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy_Running_Deer, new Vector3 (x, 0, ZDeer_Running), Quaternion.identity);
					ZDeer_Running += 25f;
				}
				
			}
			if (b == 9) {
				for (int i = 0; i < 20; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy1, new Vector3 (x, 0, ZDeer), Quaternion.identity);
					ZDeer += 25f;
				} 
				for (int i = 0; i < 7; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy_Running_Deer, new Vector3 (x, 0, ZDeer_Running), Quaternion.identity);
					ZDeer_Running += 25f;
				} 
				
			}
			// Level 10 repeats level 9's counts.
			if (b == 10) {
				for (int i = 0; i < 20; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy1, new Vector3 (x, 0, ZDeer), Quaternion.identity);
					ZDeer += 25f;
				} 
				for (int i = 0; i < 7; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy_Running_Deer, new Vector3 (x, 0, ZDeer_Running), Quaternion.identity);
					ZDeer_Running += 25f;
				} 
				
			}
			
		} else if (a == 2) {
			
			// Unlike the deer branch, the bull chain ends in an else, so any level outside 1–9,
			// including 0, spawns level 10's 20 standing and 7 running.
			if (b == 1) {
				for (int i = 0; i < 10; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy2, new Vector3 (x, 0, ZBull), Quaternion.identity);
					ZBull += 25f;
				}
				
			}else if (b == 2) {
				for (int i = 0; i < 12; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy2, new Vector3 (x, 0, ZBull), Quaternion.identity);
					ZBull += 25f;
				} 
				
			}else if (b == 3) {
				for (int i = 0; i < 8; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy2, new Vector3 (x, 0, ZBull), Quaternion.identity);
					ZBull += 25f;
				} 
				for (int i = 0; i < 5; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy_Running_Bull, new Vector3 (x, 0, ZBull_Running), Quaternion.identity);
					ZBull_Running += 25f;
				} 
				
			}else if (b == 4) {
				for (int i = 0; i < 10; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy2, new Vector3 (x, 0, ZBull), Quaternion.identity);
					ZBull += 25f;
				}
				for (int i = 0; i < 5; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy_Running_Bull, new Vector3 (x, 0, ZBull_Running), Quaternion.identity);
					ZBull_Running += 25f;
				} 
				
			}else if (b == 5) {
				// Same running-only counts as the deer table: 18 at level 5, 20 at 6, 24 at 8.
				for (int i = 0; i < 18; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy_Running_Bull, new Vector3 (x, 0, ZBull_Running), Quaternion.identity);
					ZBull_Running += 25f;
				}
				
			}else if (b == 6) {
				for (int i = 0; i < 20; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy_Running_Bull, new Vector3 (x, 0, ZBull_Running), Quaternion.identity);
					ZBull_Running += 25f;
				}
				
			}else if (b == 7) {
				for (int i = 0; i < 15; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy2, new Vector3 (x, 0, ZBull), Quaternion.identity);
					ZBull += 25f;
				} 
				for (int i = 0; i < 7; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy_Running_Bull, new Vector3 (x, 0, ZBull_Running), Quaternion.identity);
					ZBull_Running += 25f;
				}
				
			}else if (b == 8) {
				for (int i = 0; i < 24; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy_Running_Bull, new Vector3 (x, 0, ZBull_Running), Quaternion.identity);
					ZBull_Running += 25f;
				}
				
			}else if (b == 9) {
				for (int i = 0; i < 20; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy2, new Vector3 (x, 0, ZBull), Quaternion.identity);
					ZBull += 25f;
				} 
				for (int i = 0; i < 7; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy_Running_Bull, new Vector3 (x, 0, ZBull_Running), Quaternion.identity);
					ZBull_Running += 25f;
				} 
				
			}else {
				for (int i = 0; i < 20; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy2, new Vector3 (x, 0, ZBull), Quaternion.identity);
					ZBull += 25f;
				} 
				for (int i = 0; i < 7; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy_Running_Bull, new Vector3 (x, 0, ZBull_Running), Quaternion.identity);
					ZBull_Running += 25f;
				} 
				
			}
			
		} else {
			// Lion branch: used for type 3 and for any other type value, including an unset key;
			// counts match the bull table.
			if (b == 1) {
				for (int i = 0; i < 10; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy3, new Vector3 (x, 0, ZLion), Quaternion.identity);
					ZLion += 25f;
				} 
				
				
			} else if (b == 2) {
				for (int i = 0; i < 12; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy3, new Vector3 (x, 0, ZLion), Quaternion.identity);
					ZLion += 25f;
				} 
				
				
			} else if (b == 3) {
				for (int i = 0; i < 8; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy3, new Vector3 (x, 0, ZLion), Quaternion.identity);
					ZLion += 25f;
				} 
				for (int i = 0; i < 5; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy_Running_Lion, new Vector3 (x, 0, ZLion_Running), Quaternion.identity);
					ZLion_Running += 25f;
				} 
				
			} else if (b == 4) {
				for (int i = 0; i < 10; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy3, new Vector3 (x, 0, ZLion), Quaternion.identity);
					ZLion += 25f;
				}
				for (int i = 0; i < 5; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy_Running_Lion, new Vector3 (x, 0, ZLion_Running), Quaternion.identity);
					ZLion_Running += 25f;
				} 
				
			} else if (b == 5) {
				// Running-only lion waves, same counts as the other animals.
				for (int i = 0; i < 18; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy_Running_Lion, new Vector3 (x, 0, ZLion_Running), Quaternion.identity);
					ZLion_Running += 25f;
				}
				
			} else if (b == 6) {
				for (int i = 0; i < 20; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy_Running_Lion, new Vector3 (x, 0, ZLion_Running), Quaternion.identity);
					ZLion_Running += 25f;
				}
				
			} else if (b == 7) {
				for (int i = 0; i < 15; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy3, new Vector3 (x, 0, ZLion), Quaternion.identity);
					ZLion += 25f;
				} 
				for (int i = 0; i < 7; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy_Running_Lion, new Vector3 (x, 0, ZLion_Running), Quaternion.identity);
					ZLion_Running += 25f;
				}
				
			} else if (b == 8) {
				for (int i = 0; i < 24; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy_Running_Lion, new Vector3 (x, 0, ZLion_Running), Quaternion.identity);
					ZLion_Running += 25f;
				}
				
			} else if (b == 9) {
				for (int i = 0; i < 20; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy3, new Vector3 (x, 0, ZLion), Quaternion.identity);
					ZLion += 25f;
				} 
				for (int i = 0; i < 7; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy_Running_Lion, new Vector3 (x, 0, ZLion_Running), Quaternion.identity);
					ZLion_Running += 25f;
				} 
				
			} else {
				for (int i = 0; i < 20; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy3, new Vector3 (x, 0, ZLion), Quaternion.identity);
					ZLion += 25f;
				} 
				for (int i = 0; i < 7; i++) {
					int x = Random.Range (200, 800);
					
					Instantiate (enemy_Running_Lion, new Vector3 (x, 0, ZLion_Running), Quaternion.identity);
					ZLion_Running += 25f;
				} 
				
			}
		}

	
	}
}
