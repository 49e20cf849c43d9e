/*
 * Controls an arrow that deals 200 damage. When it touches any enemy named enemy1 to enemy13, it
 * sets genHP on enemycontrol, enemycont3 and enemycont5 to 200, plays the sound on the SE object
 * and destroys itself. Touching kabe just destroys it. Arrows that hit nothing are removed about
 * three seconds after their first frame.
 */
using UnityEngine;

public class ya_rotation : MonoBehaviour {
	GameObject onya;
	public static int genHP;
	int damage;
	GameObject se;
	AudioSource audioSource;

	// Use this for initialization
	void Start () {
		onya = this.gameObject;
		// The SE object must exist when Start runs, since its AudioSource is read right away.
		se = GameObject.Find ("SE");
		damage = 200;
		audioSource = se.GetComponent<AudioSource> ();
	}
	
	// Update is called once per frame
	void Update () {
		// Called every frame, and each call queues another three-second destroy, so the first one
		// queued ends the arrow's life.
		Destroy (onya, 3.0f);
	}

	void OnTriggerEnter2D(Collider2D coll) {

		// A collider has one name, so at most one of these blocks runs. From enemy3 on, the sound
		// starts after Destroy, and it still plays because Destroy takes effect at frame end and
		// the AudioSource belongs to the SE object, not the arrow.
		if (coll.gameObject.name == "enemy1") {
			audioSource.Play ();
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			Destroy (onya);
		}
		if (coll.gameObject.name == "enemy2") {
			audioSource.Play ();
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			Destroy (onya);
		}
		if (coll.gameObject.name == "enemy3") {
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			Destroy (onya);
			audioSource.Play ();
		}
		if (coll.gameObject.name == "enemy4") {
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			Destroy (onya);
			audioSource.Play ();
		}
		if (coll.gameObject.name == "enemy5") {
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			Destroy (onya);
			audioSource.Play ();
		}
		if (coll.gameObject.name == "enemy6") {
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			Destroy (onya);
			audioSource.Play ();
		}
		if (coll.gameObject.name == "enemy7") {
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			Destroy (onya);
			audioSource.Play ();
		}
		if (coll.gameObject.name == "enemy8") {
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			Destroy (onya);
			audioSource.Play ();
		}
		if (coll.gameObject.name == "enemy9") {
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			Destroy (onya);
			audioSource.Play ();
		}
		if (coll.gameObject.name == "enemy10") {
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			Destroy (onya);
			audioSource.Play ();
		}
		if (coll.gameObject.name == "enemy11") {
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			Destroy (onya);
			audioSource.Play ();
		}
		if (coll.gameObject.name == "enemy12") {
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			Destroy (onya);
			audioSource.Play ();
		}
		if (coll.gameObject.name == "enemy13") {
			enemycontrol.genHP = damage;
			enemycont3.genHP = damage;
			enemycont5.genHP = damage;
			Destroy (onya);
			audioSource.Play ();
		}
		if (coll.gameObject.name == "kabe") {
			Destroy (onya);
		}
	}
}
