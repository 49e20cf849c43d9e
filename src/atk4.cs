/*
 * Fires at the collider staying in its trigger: clones the scene object rocket2, enables the
 * clone's ya_4 component and launches it at speed 15 toward the target. Per-instance fields keep
 * each tower's aim separate.
 */
using UnityEngine;

/// <summary>
/// Tower firing rocket2 copies every 120 trigger-stay callbacks, the slowest of the four towers.
/// </summary>
public class atk4 : MonoBehaviour {

	public static bool attackflag;
	public GameObject ya;
	public GameObject ene;
	public GameObject inya;
	public GameObject me;
	public static int countname;
	public Vector3 pos1;//プレイヤーの位置
	public int collenemy;//敵の当たり判定用
	GameObject test;//現在いる敵
	GameObject exit;//抜けた敵
	public static int yacou = 0;//攻撃をした順
	string name; 
	public int fps;//fps
	public static bool frag;
	private int touco = -1;
	
	// Use this for initialization
	void Start () {
		fps=0;
		attackflag = false;
		ya = GameObject.Find ("rocket2");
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
		// With several colliders inside, ene ends up as whichever one Unity reported last, and
		// that is the one iro aims at.
		ene = coll.gameObject;
		if (fps %120 == 0) {//fpsの値で弾が発射される間隔を調整
			inya = (GameObject)Instantiate (ya, pos1, Quaternion.identity);//矢プレハブを生成
			inya.name = "yumiya_4";
			yacou++;
			inya.GetComponent<ya_4>().enabled = true;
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
		inya.rigidbody2D.velocity = directionVec.normalized * 15.00f;
		
		// Example: a target offset by (3, 3) gives Atan2 = 45 degrees, so the clone is turned 45
		// degrees counterclockwise about z.
		float angle = Mathf.Atan2(directionVec.y, directionVec.x) * Mathf.Rad2Deg;
		Quaternion quat = new Quaternion();
		quat.eulerAngles = new Vector3(0, 0, angle);
		inya.transform.rotation = quat;
	}
}
