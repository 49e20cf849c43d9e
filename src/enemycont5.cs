/*
 * Moves one enemy of the waves spawned by enemypop5. Velocity comes from x and y every frame,
 * named arrow hits subtract the shared genHP, and checkpoints ka1 to ka9 rewrite the direction and
 * fire a left, right or down trigger. At zero HP it adds a coin, increments enemypop5.enemydel,
 * which the spawner compares with 13, and destroys the object found by its spawn name.
 */
using UnityEngine;

public class enemycont5 : MonoBehaviour {

	GameObject game;
	GameObject hpbar;
	float stop;
	float x;
	float y;
	int fps;
	public int HP;
	int nameint;
	public bool touflag;
	int MAXHP;
	float HPBar;
	/// <summary>
	/// Static, so one value serves all enemies of this type; the last arrow to touch any enemy sets
	/// it.
	/// </summary>
	public static int genHP;


	protected Animator animator; 
	Vector2 st;

	public bool flag;

	//速度
	public float work = 0.28f;
	public float week = 0.1f;

	void Start () {
		y = -work;
		fps = 0;
		// Takes enemypop5's spawn counter so this enemy can later find itself by its name.
		nameint = enemypop5.countname;
		HPbarset ();
		if(flag == false){
			flag = true;
		}
	}      
	// Update is called once per frame
	void Update () {
		GetComponent<Rigidbody2D>().velocity = new Vector2(x,y);

		animator = GetComponent<Animator> ();

		fps = fps + 1;

		HPmove ();
				
		if (HP <= 0) {
			game = GameObject.Find ("enemy" + nameint.ToString ());
			playerstatus.coin = playerstatus.coin + 1;
			enemypop5.enemydel +=1;
			Destroy (game);
		}
	}

	void OnTriggerStay2D(Collider2D coll){

	}

	void OnTriggerEnter2D(Collider2D coll) {
		if (coll.gameObject.name == "yumiya") {
			HP = HP - genHP;
			HPmove ();
		}

		if (coll.gameObject.name == "yumiya_2") {
			HP = HP - genHP;
			HPmove ();
		}
		if (coll.gameObject.name == "yumiya_3") {
			HP = HP - genHP;
			HPmove ();
		}
		if (coll.gameObject.name == "yumiya_4") {
			HP = HP - genHP;
			HPmove ();
		}


		// Checkpoint names are distinct, so only one of these separate ifs matches per contact.
		// Each sets one axis to plus or minus work and the other to stop, which is 0.
		if (coll.gameObject.name == "ka1") {
			y = stop;
			x = work;
			animator.SetTrigger ("right");
		} if (coll.gameObject.name == "ka2") {
			y = -work;
			x = stop;
			animator.SetTrigger ("right");
		} if (coll.gameObject.name == "ka3") {
			x = -work;
			y = stop;
			animator.SetTrigger ("left");
		}
		if (coll.gameObject.name == "ka4") {
			x = stop;
			y = work;
			animator.SetTrigger ("down");
		} if (coll.gameObject.name == "ka5") {
			x = -work;
			y = stop;
			animator.SetTrigger ("left");
		} if (coll.gameObject.name == "ka6") {
			y = -work;
			x = stop;
			animator.SetTrigger ("left");
		} if (
			coll.gameObject.name == "ka7") {
			x = work;
			y = stop;
			animator.SetTrigger ("right");
		} if (coll.gameObject.name == "ka8") {
			y = work;
			x = stop;
			animator.SetTrigger ("down");
		} if (coll.gameObject.name == "ka9") {
			x = work;
			y = stop;
			animator.SetTrigger ("right");
		} 
	}

	public void HPbarset () {
		MAXHP = HP;
		hpbar = gameObject.transform.FindChild ("HPbar/controler").gameObject;
		hpbar.transform.localScale = new Vector3 (1.0f,1.0f,1.0f);
	}

	public void HPmove () {
		// For example, a 200-damage hit on 600 HP leaves 400, and 400/600 gives about 0.67 as the
		// bar's x scale.
		HPBar = (float)HP / (float)MAXHP;

		hpbar = gameObject.transform.FindChild ("HPbar/controler").gameObject;
		hpbar.transform.localScale = new Vector3 (HPBar,1.0f,1.0f);
	}
}
