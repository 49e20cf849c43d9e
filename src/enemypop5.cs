/*
 * Spawns waves of enemies at the enemypop object's position. Every 200 frames it clones the
 * current template, enables its enemycont5 and names it enemy1 to enemy13 in turn. After 13 kills
 * it swaps in the next wave's template and resets its counters, using playerstatus.enemys as the
 * wave number. It loads the clear scene at wave 10.
 */
using UnityEngine;

public class enemypop5 : MonoBehaviour {

	float time;
	int fps;
	public int count;
	GameObject game;
	GameObject enemy;
	GameObject clone;
    GameObject test;
	Vector3 st; 

	public bool flag;
	/// <summary>
	/// Number of the latest spawn; a new enemy reads it in its Start to learn its own name.
	/// </summary>
	public static int countname;
	public static int enemydel;

	int BlockNum;

	// Use this for initialization
	void Start () { 
		time = 0.0f;
		count = 1;
		fps = 0;
		flag = false;
		enemydel = 0;
		game = GameObject.Find("enemypop");

		st = game.transform.position;
		enemy = GameObject.Find ("enemy0");
	}
	
	// Update is called once per frame
	void Update () {
		fps = fps + 1;

		// For example, spawns land on frames 200, 400 and so on up to 2600 for counts 1 to 13. At
		// frame 2800 count is 14, so flag blocks any further spawns.
		if (fps % 200 == 0) {
			if (count == 14) {
				flag = true;
			} else {


				if (flag == false) {
					clone = (GameObject)Instantiate (enemy, st, Quaternion.identity);
					clone.GetComponent<enemycont5> ().enabled = true;
					clone.name = "enemy" + count.ToString ();
					countname = count;
            	}
				count++;
			}
		}
	
		if (enemydel == 13) {
			if (playerstatus.enemys == 10) {
				Application.LoadLevel ("clear");
			}
			if (playerstatus.enemys == 9) {
				count = 1;
				fps = 0;

				flag = false;
				enemy = GameObject.Find ("enemyg");
				enemydel = 0;
				playerstatus.enemys++;
			} if (playerstatus.enemys == 8) {
				count = 1;
				fps = 0;

				flag = false;
				enemy = GameObject.Find ("enemyf");
				enemydel = 0;
				playerstatus.enemys++;
			} if (playerstatus.enemys == 7) {
				count = 1;
				fps = 0;

				flag = false;
				enemy = GameObject.Find ("enemye");
				enemydel = 0;
				playerstatus.enemys++;
			} if (playerstatus.enemys == 6) {
				count = 1;
				fps = 0;

				flag = false;
				enemy = GameObject.Find ("enemyd");
				enemydel = 0;
				playerstatus.enemys++;
			} if (playerstatus.enemys == 5) {
				count = 1;
				fps = 0;

				flag = false;
				enemy = GameObject.Find ("enemyc");
				enemydel = 0;
				playerstatus.enemys++;
			} if (playerstatus.enemys == 4) {
				count = 1;
				fps = 0;

				flag = false;
				enemy = GameObject.Find ("enemyb");
				enemydel = 0;
				playerstatus.enemys++;
			} if (playerstatus.enemys == 3) {
				count = 1;
				fps = 0;

				flag = false;
				enemy = GameObject.Find ("enemyz");
				enemydel = 0;
				playerstatus.enemys++;
			} if (playerstatus.enemys == 2) {
				count = 1;
				fps = 0;

				flag = false;
				enemy = GameObject.Find ("enemyx");
				enemydel = 0;
				playerstatus.enemys++;
			} if (playerstatus.enemys == 1) {
				count = 1;
				fps = 0;

				flag = false;
				enemy = GameObject.Find ("enemyy");
				enemydel = 0;
				playerstatus.enemys++;
			}
		}
	}
}
