/*
 * Spawns waves of 13 enemies from a template object at the spawner's position. Update counts
 * frames, and every 200th frame it clones the current template, names the clone enemyN and
 * publishes N in countname for enemycontrol to read. Dying enemies raise enemydel. When enemydel
 * reaches 13, the wave number in playerstatus.enemys decides whether to load the clear scene or to
 * switch templates and restart.
 */
using UnityEngine;

public class enemypop : MonoBehaviour {



	
	private float time;
	private int fps;
	
	public int count;


	
	private GameObject game;
	private GameObject enemy;
	private GameObject clone;
	private GameObject test;
	
	private Vector3 st;

	public bool flag;

	public static int countname;
	public static int enemydel;

	private int BlockNum;



	// Use this for initialization
	void Start () {




		time = 0;
		count = 1;

		fps = 0;

		flag = false;

		enemydel = 0;


		
		game = GameObject.Find("enemypop");
		st = game.transform.position;
		
		enemy = GameObject.Find("enemy0");

		

		
	}

	
	// Update is called once per frame
	void Update () {





		fps++;

		// With count starting at 1, clones appear on frames 200, 400 and so on up to 2600 for
		// enemy1 to enemy13. At count 14 only flag is set and count stops rising.
		if(fps % 200 == 0){

			if(count == 14){
				flag = true;
			}else{

				if(!flag){
					clone = (GameObject)Instantiate(enemy,st,Quaternion.identity); //オブジェクトのクローンを生成

					clone.GetComponent<enemycontrol>().enabled = (true);
					clone.name = "enemy"+count.ToString();
					countname = count;

				}


			count++;
			}

		}

		// The branches run from wave 10 down to 1, so raising enemys in one branch is not picked
		// up by a later branch in the same frame. For example, wave 3 loads enemyz and becomes
		// wave 4.
		if(enemydel == 13){
		
			if(playerstatus.enemys == 10){

				Application.LoadLevel("clear");
			

			}

			if(playerstatus.enemys == 9){

				
				// Resetting fps and count restarts the 200-frame schedule from enemy1, and flag
				// must be cleared or the count-14 stop would keep blocking spawns.
				count = 1;
				fps = 0;
				
				flag = false;
				
				enemy = GameObject.Find("enemyg");
				
				enemydel = 0;
				playerstatus.enemys += 1;

				
			}



			if(playerstatus.enemys == 8){
				
				
				count = 1;
				fps = 0;
				
				flag = false;
				
				enemy = GameObject.Find("enemyf");
				
				enemydel = 0;
				playerstatus.enemys += 1;

				
				
			}

			if(playerstatus.enemys == 7){
				
				
				count = 1;
				fps = 0;
				
				flag = false;
				
				enemy = GameObject.Find("enemye");
				
				enemydel = 0;
				playerstatus.enemys += 1;

				
			}

			if(playerstatus.enemys == 6){


				count = 1;
				fps = 0;
				
				flag = false;
				
				enemy = GameObject.Find("enemyd");
				
				enemydel = 0;
				playerstatus.enemys += 1;

				
				
			}

			if(playerstatus.enemys == 5){
				
				
				count = 1;
				fps = 0;
				
				flag = false;
				
				enemy = GameObject.Find("enemyc");
				
				enemydel = 0;
				playerstatus.enemys += 1;

				
				
			}

			if(playerstatus.enemys == 4){


				count = 1;
				fps = 0;
				
				flag = false;
				
				enemy = GameObject.Find("enemyb");
				
				enemydel = 0;
				playerstatus.enemys += 1;

				
				
			}

			if(playerstatus.enemys == 3){
				
				
				count = 1;
				fps = 0;
				
				flag = false;
				
				enemy = GameObject.Find("enemyz");
				
				enemydel = 0;
				playerstatus.enemys += 1;

				
				
			}

			if(playerstatus.enemys == 2){
				
				
				count = 1;
				fps = 0;
				
				flag = false;
				
				enemy = GameObject.Find("enemyx");
				
				enemydel = 0;
				playerstatus.enemys += 1;

				
			}

			if(playerstatus.enemys == 1){
				
				
				count = 1;
				fps = 0;
				
				flag = false;
				
				enemy = GameObject.Find("enemyy");
				
				enemydel = 0;
				playerstatus.enemys += 1;

				
				
			}
			




		}
		
	}
}
