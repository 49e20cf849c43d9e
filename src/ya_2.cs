/*
 * Handles one projectile that deals 200 damage. Start caches the AudioSource on the object named
 * SE, and Update schedules the projectile's removal three seconds later. On touching enemy1 to
 * enemy13, it writes its damage into the static genHP of enemycontrol, enemycont3 and enemycont5,
 * plays the sound and destroys itself. A 1-in-10 roll also sets enemycontrol.poiHP, and for enemy1
 * the roll shows that enemy's blood2 sprite. Touching kabe only destroys the projectile.
 */
using UnityEngine;

public class ya_2: MonoBehaviour {

	private GameObject onya;
	private GameObject   hpbar;

	private GameObject se;
	private GameObject teki;

	//ダメージ計算用
	public static int genHP;
	public static int poiHP;
	
	private int damage;

	public bool flag;
	
	private AudioSource audioSource;





	// Use this for initialization
	void Start () {

		onya = gameObject;

		se = GameObject.Find("SE");
		
		// The value written into genHP on each hit; the 5% share stored in poiHP is (int)(200 *
		// 0.05) = 10.
		damage = 200;
		
		flag = true;
	
		
		audioSource = se.GetComponent<AudioSource>(); 


	}
	
	// Update is called once per frame
	void Update () {




		// Each frame schedules removal three seconds out; the call made on the first frame decides
		// when a projectile that hits nothing disappears.
		Destroy(onya,3.0f);
	
	}

	void OnTriggerEnter2D(Collider2D coll){

		//一体目
		if(coll.gameObject.name == "enemy1"){
		
		


			// With int bounds, Random.Range excludes the upper bound, so ran is 0 to 9 and the
			// branch runs with probability 1/10.
			int ran = Random.Range(0,10);

			if(ran == 0){

				enemycontrol.poiHP = (int)(damage*0.05f);

				teki = GameObject.Find("enemy1");
				// The enemy's own blood2 sprite.
				teki = teki.transform.FindChild("blood2").gameObject;
				teki.GetComponent<SpriteRenderer>().enabled = true;

			}


			// All three enemy script types read their own genHP, so each is set and whichever type
			// was hit sees this projectile's damage.
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;



			audioSource.Play(); 

			// Removes the projectile after the hit so it does not fly on along the path.
			Destroy(onya);
		}

		if(coll.gameObject.name == "enemy2"){
			
			int ran = Random.Range(0,10);
			
			if(ran == 0){
				
				enemycontrol.poiHP = (int)(damage*0.05f);
				
			}
			
			
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;

			audioSource.Play(); 
			Destroy(onya);
		}

		if(coll.gameObject.name == "enemy3"){
			
			int ran = Random.Range(0,10);
			
			if(ran == 0){
				
				enemycontrol.poiHP = (int)(damage*0.05f);
				
			}
			
			
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;

			audioSource.Play(); 
			Destroy(onya);
		}

		if(coll.gameObject.name == "enemy4"){
			
			int ran = Random.Range(0,10);
			
			if(ran == 0){
				
				enemycontrol.poiHP = (int)(damage*0.05f);
				
			}
			
			
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;

			audioSource.Play(); 
			Destroy(onya);
		}

		if(coll.gameObject.name == "enemy5"){
			
			int ran = Random.Range(0,10);
			
			if(ran == 0){
				
				enemycontrol.poiHP = (int)(damage*0.05f);
				
			}
			
			
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;

			audioSource.Play(); 
			Destroy(onya);
		}

		if(coll.gameObject.name == "enemy6"){
			
			int ran = Random.Range(0,10);
			
			if(ran == 0){
				
				enemycontrol.poiHP = (int)(damage*0.05f);
				
			}
			
			
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;

			audioSource.Play(); 
			Destroy(onya);
		}

		if(coll.gameObject.name == "enemy7"){
			
			int ran = Random.Range(0,10);
			
			if(ran == 0){
				
				enemycontrol.poiHP = (int)(damage*0.05f);
				
			}
			
			
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;

			audioSource.Play(); 
			Destroy(onya);
		}

		if(coll.gameObject.name == "enemy8"){
			
			
			int ran = Random.Range(0,10);
			
			if(ran == 0){
				
				enemycontrol.poiHP = (int)(damage*0.05f);
				
			}
			
			
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;


			audioSource.Play(); 
			Destroy(onya);
		}

		if(coll.gameObject.name == "enemy9"){
			
			int ran = Random.Range(0,10);
			
			if(ran == 0){
				
				enemycontrol.poiHP = (int)(damage*0.05f);
				
			}
			
			
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;

			audioSource.Play(); 
			Destroy(onya);
		}

		if(coll.gameObject.name == "enemy10"){
			
			int ran = Random.Range(0,10);
			
			if(ran == 0){
				
				enemycontrol.poiHP = (int)(damage*0.05f);
				
			}
			
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;

			audioSource.Play(); 
			Destroy(onya);
		}

		if(coll.gameObject.name == "enemy11"){
			

			int ran = Random.Range(0,10);
			
			if(ran == 0){
				
				enemycontrol.poiHP = (int)(damage*0.05f);
				
			}
			
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;

			audioSource.Play(); 
			Destroy(onya);
		}

		if(coll.gameObject.name == "enemy12"){
			

			int ran = Random.Range(0,10);
			
			if(ran == 0){
				
				enemycontrol.poiHP = (int)(damage*0.05f);
				
			}
			
			
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;

			audioSource.Play(); 
			Destroy(onya);
		}

		if(coll.gameObject.name == "enemy13"){
			
			
			int ran = Random.Range(0,10);
			
			if(ran == 0){
				
				enemycontrol.poiHP = (int)(damage*0.05f);
				
			}
			
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			audioSource.Play(); 
			


			Destroy(onya);
		}



		// A kabe contact ends the projectile without writing any damage.
		if(coll.gameObject.name == "kabe"){
			
			
			
		Destroy(onya);
	}

	}






}
