/*
 * Handles a heavier projectile with damage 800, four times ya_2's 200, and no random extra effect.
 * Start fetches the AudioSource on SE, and Update schedules removal three seconds out. On touching
 * enemy1 to enemy13, it writes its damage into the genHP of enemycontrol, enemycont3 and
 * enemycont5, plays the sound and destroys itself. Touching kabe only destroys it.
 */
using UnityEngine;

public class ya_3 : MonoBehaviour {

	private GameObject onya;
	private GameObject   hpbar;
	private GameObject se;
	
	public static int genHP;

	private int damage;



	private AudioSource audioSource; 


	// Use this for initialization
	void Start () {
		onya = gameObject;

		se = GameObject.Find("SE");

		// An enemy with 1000 HP left takes two hits: 1000 - 800 = 200, then 200 - 800 = -600,
		// which enemycontrol treats as a kill.
		damage = 800;
	
		// The SE object must exist when Start runs, because its AudioSource is fetched once and
		// reused on every hit.
		audioSource = se.GetComponent<AudioSource>();
		
	}
	
	// Update is called once per frame
	void Update () {

		Destroy(onya,3.0f);
	}
	
	void OnTriggerEnter2D(Collider2D coll){
		
		//一体目
		if(coll.gameObject.name == "enemy1"){


			// The value stays in genHP until another projectile overwrites it, so enemies subtract
			// 800 until then.
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			audioSource.Play(); 
			enemycont5.genHP = damage;
			Destroy(onya);
		}
		
		if(coll.gameObject.name == "enemy2"){
			
			
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;

			audioSource.Play(); 
			Destroy(onya);
		}
		
		if(coll.gameObject.name == "enemy3"){
			
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;

			audioSource.Play(); 
			Destroy(onya);
		}
		
		if(coll.gameObject.name == "enemy4"){
			
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;

			audioSource.Play(); 
			Destroy(onya);
		}
		
		if(coll.gameObject.name == "enemy5"){
			
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;

			audioSource.Play(); 
			Destroy(onya);
		}
		
		if(coll.gameObject.name == "enemy6"){
			

			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;

			audioSource.Play(); 
			Destroy(onya);
		}
		
		if(coll.gameObject.name == "enemy7"){
			

			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;

			audioSource.Play(); 
			Destroy(onya);
		}
		
		if(coll.gameObject.name == "enemy8"){
			

			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;

			audioSource.Play(); 
			Destroy(onya);
		}
		
		if(coll.gameObject.name == "enemy9"){
			

			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;

			audioSource.Play(); 
			Destroy(onya);
		}
		
		if(coll.gameObject.name == "enemy10"){
			

			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;

			audioSource.Play(); 
			Destroy(onya);
		}
		
		if(coll.gameObject.name == "enemy11"){
			
			

			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;

			audioSource.Play(); 
			Destroy(onya);
		}
		
		if(coll.gameObject.name == "enemy12"){
			

			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;

			audioSource.Play(); 
			Destroy(onya);
		}
		
		if(coll.gameObject.name == "enemy13"){
			
			
	
			
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;

			audioSource.Play(); 
			Destroy(onya);
		}
		
		
		
		// A kabe contact removes the projectile without setting any damage.
		if(coll.gameObject.name == "kabe"){
         
			Destroy(onya);
		}
		
	}


}
