/*
 * Runs the same wave schedule as enemypop but turns on enemycont3 in each clone. It keeps its own
 * static countname and enemydel, separate from enemypop's. Every 200 frames one clone named enemyN
 * is made, and when its enemydel reaches 13 the playerstatus wave number selects the next template
 * or loads the clear scene.
 */
using UnityEngine;

public class enemypop3 : MonoBehaviour {



	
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

		// fps rises every frame, so count 1 spawns at frame 200 and count 13 at frame 2600; after
		// that count stays at 14.
		if(fps % 200 == 0){

			if(count == 14){
				flag = true;
			}else{

				if(!flag){
					clone = (GameObject)Instantiate(enemy,st,Quaternion.identity); //オブジェクトのクローンを生成
					
					clone.GetComponent<enemycont3>().enabled = (true);
					clone.name = "enemy"+count.ToString();
					countname = count;

				}


			count++;
			}

		}

		// This enemydel is enemypop3's own static, not the enemypop.enemydel that enemycontrol
		// raises on each kill.
		if(enemydel == 13){

			// The wave checks go from 10 down to 1, so each branch's increment of enemys cannot
			// trigger the next lower branch in the same frame.
			if(playerstatus.enemys == 10){
				
				Application.LoadLevel("clear");
				
				
			}

			if(playerstatus.enemys == 9){

				
				// Clearing count, fps and flag together lets the new template start again from
				// enemy1 at frame 200.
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
