/*
 * Tower that fires a copy of the scene object bullet2 every 100th trigger-stay callback, from its
 * own position toward the collider inside its trigger. Prefab, shooter and target fields are per
 * instance; the flags and counters are static and shared.
 */
using UnityEngine;

public class atk3 : MonoBehaviour {

	public static bool attackflag;
	public GameObject ya;
	public GameObject ene;
	public GameObject inya;
	public GameObject me;
	public static int countname;
	public Vector3 pos1;//プレイヤーの位置
	public int collenemy;
	GameObject test;
	GameObject exit;
	public static int yacou = 0;
	string name; 
	int fps;//fps
	public static bool frag;
	private int touco = -1;
	
	// Use this for initialization
	void Start () {
		fps=0 ;
		attackflag = false;
		// bullet2 must be an active scene object when Start runs, because GameObject.Find does not
		// return inactive objects.
		ya = GameObject.Find ("bullet2");
		touco++;
	}

	void Awake(){
		touco++;
	}
	void Update(){
		pos1 = transform.position;//プレイヤーの現在地を取得
	}
	
	void OnTriggerEnter2D(Collider2D coll){//なにかに触れたら
		collenemy++;
	}
	
	void OnTriggerStay2D(Collider2D coll){//現在触れてる時
		fps++;
		me = gameObject;
		ene = coll.gameObject;
		
		if (fps %100 == 0) {//fpsの値で弾が発射される間隔を調整
			inya = (GameObject)Instantiate (ya, pos1, Quaternion.identity);//矢プレハブを生成
			inya.name = "yumiya_3";
			yacou++;
			inya.GetComponent<ya_3>().enabled = true;
			iro ();
		}

		
	}
	void OnTriggerExit2D(Collider2D coll){
		frag = true;
		exit = coll.gameObject;
	}
	public void iro(){
		Vector3 me = this. me.transform.position;
		Vector3 ene = this. ene.transform.position;
		
		Vector3 directionVec = ene - me;
		// Speed 15 toward the target.
		inya.rigidbody2D.velocity = directionVec.normalized * 15.00f;
		
		// Atan2 gives the heading in degrees; a target straight below yields -90. The copy is
		// rotated about z to face its flight direction.
		float angle = Mathf.Atan2(directionVec.y, directionVec.x) * Mathf.Rad2Deg;
		Quaternion quat = new Quaternion();
		quat.eulerAngles = new Vector3(0, 0, angle);
		inya.transform.rotation = quat;
	}
}
