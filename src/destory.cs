using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Goal zone: every enemy entering costs one life and is removed.
/// </summary>
public class destory : MonoBehaviour {
	GameObject se;
	AudioSource au;
	// Use this for initialization
	void Start () {
		se = GameObject.Find("SE2");
		au = se.GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter2D(Collider2D coll) {
		// Only enemies cost a life; a missed arrow flies on.
		if(!coll.gameObject.name.StartsWith("enemy")) return;
		playerstatus.HP--;
		au.Play ();
		// Equality check: if HP is already below zero it never triggers the game over scene again.
		if(playerstatus.HP==0){
			Application.LoadLevel ("overgame");
		}
		Object.DestroyObject(coll.gameObject);
		// All three spawners' counters are bumped whichever one spawned the enemy.
		enemypop.enemydel++;
		enemypop3.enemydel++;
		enemypop5.enemydel++;
	}
}
