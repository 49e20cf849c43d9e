/*
 * Drives one spawned enemy along a fixed path. Each frame it applies the stored x/y velocity and
 * redraws its HP bar. Named arrow contacts subtract the shared genHP, and named checkpoints turn
 * the enemy and fire an animation trigger. At zero HP it adds a coin, bumps enemypop3's kill
 * counter and destroys the object named after its spawn number.
 */
using UnityEngine;

public class enemycont3 : MonoBehaviour {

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
	/// Static, so one value serves every enemy of this type; arrow scripts write it on contact, and
	/// a hit subtracts whatever value it holds at that moment.
	/// </summary>
	public static int genHP;

	protected Animator animator; 
	Vector2 st;

	public bool flag;

	//速度
	public float work = 0.28f;
	public float week = 0.1f;

	void Start () {
		// Starts moving down; stop is never assigned, so it stays 0 and each checkpoint turn
		// zeroes the other axis.
		y = -work;
		fps = 0;
		nameint = enemypop3.countname;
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
			enemypop3.enemydel +=1;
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


		if (coll.gameObject.name == "ka1") {
			y = stop;
			x = work;
			animator.SetTrigger ("right");
		} if (coll.gameObject.name == "ka2") {
			y = -work;
			x = stop;
			animator.SetTrigger ("right");
		} if (coll.gameObject.name == "ka3") {
			x = work;
			y = stop;
			animator.SetTrigger ("right");
		}
		if (coll.gameObject.name == "ka4") {
			x = stop;
			y = -work;
			animator.SetTrigger ("right");
		} if (coll.gameObject.name == "ka5") {
			x = work;
			y = stop;
			animator.SetTrigger ("right");
		} if (coll.gameObject.name == "ka6") {
			y = -work;
			x = stop;
			animator.SetTrigger ("right");
		} if(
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
		} if (coll.gameObject.name == "ka10") {
			y = work;
			x = stop;
			animator.SetTrigger ("down");
		}
	}

	public void HPbarset () {
		// Takes the HP set on the prefab as the full-bar value, so this must run before any damage
		// is taken.
		MAXHP = HP;
		hpbar = gameObject.transform.FindChild ("HPbar/controler").gameObject;
		hpbar.transform.localScale = new Vector3 (1.0f,1.0f,1.0f);
	}

	public void HPmove () {
		// The bar width is the remaining fraction: for example, 600 of 1000 HP gives an x scale of
		// 0.6.
		HPBar = (float)HP / (float)MAXHP;

		hpbar = gameObject.transform.FindChild ("HPbar/controler").gameObject;
		hpbar.transform.localScale = new Vector3 (HPBar,1.0f,1.0f);
	}
}
