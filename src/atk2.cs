/*
 * Tower that instantiates a copy of the scene object game_bullet3 every 70th trigger-stay callback
 * and aims it at the staying collider at speed 7. Its prefab, shooter and target fields are
 * static, so every atk2 in the scene shares them.
 */
using UnityEngine;

public class atk2: MonoBehaviour {

	public static bool attackflag;
	public static GameObject ya;
	public static GameObject ene;
	public static GameObject inya;
	public static GameObject me;
	public static int countname;
	public Vector3 pos1;//プレイヤーの位置
	public int collenemy;
	GameObject test;
	GameObject exit;
	public static int yacou = 0;
	string name; 
	public int fps;//fps
	public static bool frag;
	private int touco = -1;
	
	// Use this for initialization
	void Start () {
		fps = 0;
	    attackflag = false;
		
		ya = GameObject.Find ("game_bullet3");
	}

	void Update(){
		pos1 = transform.position;//プレイヤーの現在地を取得
	}
	
	void OnTriggerEnter2D(Collider2D coll){//なにかに触れたら
	}
	
	void OnTriggerStay2D(Collider2D coll){//現在触れてる時
		fps++;
		me = gameObject;
		ene = coll.gameObject;
		
		// The counter advances once per stay callback per overlapping collider, so two enemies
		// inside the range double the firing rate.
		if (fps %70 == 0) {//fpsの値で弾が発射される間隔を調整
			inya = (GameObject)Instantiate (ya, pos1, Quaternion.identity);//矢プレハブを生成
			inya.name = "yumiya_2";
			yacou++;
			inya.GetComponent<ya_2>().enabled = true;
			iro ();
		}
		
		
	}
	void OnTriggerExit2D(Collider2D coll){
		   frag = true;
		   exit = coll.gameObject;
	   }
	public void iro(){
		// Reads the shared statics, so it aims from whichever atk2 last received a stay callback
		// toward whatever collider that callback reported.
		Vector3 me = atk2.me.transform.position;
		Vector3 ene = atk2.ene.transform.position;
		
		Vector3 directionVec = ene - me;
		inya.rigidbody2D.velocity = directionVec.normalized * 7.00f;
		
		float angle = Mathf.Atan2(directionVec.y, directionVec.x) * Mathf.Rad2Deg;
		Quaternion quat = new Quaternion();
		quat.eulerAngles = new Vector3(0, 0, angle);
		inya.transform.rotation = quat;
	}
	 
}
