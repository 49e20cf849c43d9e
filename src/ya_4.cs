/*
 * Controls a heavy arrow. When it touches an enemy named enemy1 to enemy13, it writes its damage
 * into the shared genHP of all three enemy controller types, plays the hit sound from the SErok
 * object and removes itself. Touching kabe only removes it. Otherwise it expires about three
 * seconds after its first frame.
 */
using UnityEngine;

public class ya_4 : MonoBehaviour {

	GameObject onya;
	GameObject hpbar;
	GameObject se;

	public static int genHP;
	int damage;

	AudioSource aud;

	// Use this for initialization
	void Start () {
		onya = this.gameObject;
		// This is 1000 per hit, five times the 200 of the rotating arrow.
		damage = 1000;
		se = GameObject.Find ("SErok");
		aud = se.GetComponent<AudioSource> ();
	}
	
	// Update is called once per frame
	void Update () {

		// Runs every frame, and each call schedules a destroy three seconds later; the earliest
		// scheduled one removes the arrow.
		Destroy(onya, 3.0f);
	}

	void OnTriggerEnter2D(Collider2D coll) {



		// Writing genHP for all three enemy types means the enemy that was hit, whichever
		// controller it uses, subtracts this value from its HP in its own trigger handler.
		if (coll.gameObject.name == "enemy1") {
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			aud.Play ();
			Destroy (onya);
		}
		if (coll.gameObject.name == "enemy2") {
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			aud.Play ();
			Destroy (onya);
		}
		if (coll.gameObject.name == "enemy3") {
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			aud.Play ();
			Destroy (onya);
		}
		if (coll.gameObject.name == "enemy4") {
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			aud.Play ();
			Destroy (onya);
		}
		if (coll.gameObject.name == "enemy5") {
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			aud.Play ();
			Destroy (onya);
		}
		if (coll.gameObject.name == "enemy6") {
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			aud.Play ();
			Destroy (onya);
		}
		if (coll.gameObject.name == "enemy7") {
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			aud.Play ();
			Destroy (onya);
		}
		if (coll.gameObject.name == "enemy8") {
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			aud.Play ();
			Destroy (onya);
		}
		if (coll.gameObject.name == "enemy9") {
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			aud.Play ();
			Destroy (onya);
		}
		if (coll.gameObject.name == "enemy10") {
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			aud.Play ();
			Destroy (onya);
		}
		if (coll.gameObject.name == "enemy11") {
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			aud.Play ();
			Destroy (onya);
		}
		if (coll.gameObject.name == "enemy12") {
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			aud.Play ();
			Destroy (onya);
		}
		if (coll.gameObject.name == "enemy13") {
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			aud.Play ();
			Destroy (onya);
		}
		// A wall hit removes the arrow with no sound and no damage value written.
		if (coll.gameObject.name == "kabe") {
			Destroy (onya);
		}
	}
}
