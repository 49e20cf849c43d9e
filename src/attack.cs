/*
 * Basic tower with the fastest firing rate of the four tower scripts. Every 50th trigger-stay
 * callback it clones the scene object game_bullet2 at its position, names it yumiya, enables its
 * ya_rotation component and sends it toward the colliding object at speed 10.
 */
using UnityEngine;

public class attack : MonoBehaviour {

	public bool attackflag;//プレイヤーの攻撃オンオフ
	public GameObject ya;//発射された矢
	public GameObject ene;//敵
	public GameObject inya;//発射された矢
	public GameObject me;//プレイヤー
	/// <summary>
	/// Static and written by createplayer with the index of the latest placed tower, so it is
	/// shared by all attack instances.
	/// </summary>
	public static int countname;
	public Vector3 pos1;//プレイヤーの位置
	public int collenemy;//敵の当たり判定用
	GameObject test;//現在いる敵
	GameObject exit;//抜けた敵
	public static int yacou = 0;//攻撃をした順
	string name; 
	public string nameene; 
	public int fps;//fps
	public static bool frag;
	private int touco = -1;
	
	// Use this for initialization
	void Start () {
		fps = 0;
        attackflag = false;

		ya = GameObject.Find ("game_bullet2");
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
		nameene =coll.gameObject.name;
		
		
		// With fps starting at 0, the first shot comes on the 50th stay callback, not on entry.
		if (fps % 50 == 0) {//fpsの値で弾が発射される間隔を調整
			inya = (GameObject)Instantiate (ya, pos1, Quaternion.identity);//矢プレハブを生成
			inya.name = "yumiya";
			yacou++;
			inya.GetComponent<ya_rotation>().enabled = true;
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
		inya.rigidbody2D.velocity = directionVec.normalized * 10.00f;
		
		float angle = Mathf.Atan2(directionVec.y, directionVec.x) * Mathf.Rad2Deg;
		Quaternion quat = new Quaternion();
		quat.eulerAngles = new Vector3(0, 0, angle);
		inya.transform.rotation = quat;
	}
}
