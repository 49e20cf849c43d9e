/*
 * Moves one spawned enemy along a path and tracks its health. Each frame Update pushes the stored
 * (x, y) pair into the rigidbody velocity. Trigger markers named ka1 to ka11 replace that pair and
 * fire an animator trigger. Hits from objects named yumiya to yumiya_4 subtract the shared static
 * genHP that projectile scripts write, and HPmove rescales the child bar. When HP reaches zero,
 * the enemy is destroyed and the spawner's kill count rises.
 */
using UnityEngine;

public class enemycontrol : MonoBehaviour {

	//自分のオブジェクト取得用
	private GameObject game;
	private GameObject hpbar;

		public float work=0.28f;//時間あたりの座標移動

		public float week=0.1f;//壁衝突後

		private float stop=0;//静止

		private float x;//移動量
		private float y;//移動速度

		private int fps;//フレーム数

		public int HP;//本物HP

	//破壊時
	private int nameint;

	public bool touflag;//タッチした時のフラグ

	int MAXHP;//HP最大値
	float  HPBar;//HPバー表示

	//ダメージ計算用
	public static int genHP;
	public static int poiHP;

	protected Animator animator;
	
	private Vector2 st;//移動用

	public bool flag;

	private int counter;

	//最初の設定
	void Start () {

		y = -work;
		fps = 0;

		//破壊用の数値
		nameint = enemypop.countname;


		 HPbarset();


		if(!flag){


				flag = true;

		}



	}


	

	// Update is called once per frame
	void Update () {

		gameObject.rigidbody2D.velocity = new Vector2( x , y);


		animator = GetComponent<Animator>();
	
		fps++;

		HPmove();


		// Each kill adds one coin and raises enemypop.enemydel, which the spawner compares with 13
		// to end a wave.
		if(HP<=0){

			game = GameObject.Find("enemy"+nameint.ToString());
			playerstatus.coin += 1;
			enemypop.enemydel += 1;

			Destroy(game);
		}


	}



	void OnTriggerStay2D(Collider2D coll){//エリアの中にいる間の処理

	}



	//エリア内に入ったら処理
	void OnTriggerEnter2D(Collider2D coll){
		if(coll.gameObject.name == "yumiya"){

			// genHP is static and holds whichever value a projectile script wrote last, for
			// example 800 from ya_3.
			HP = HP - genHP;//ダメージ計算
			HPmove();
			
			
		}


		if(coll.gameObject.name == "yumiya_2"){

			HP = HP - genHP;//ダメージ計算
			HPmove();
			
			
		}


		if(coll.gameObject.name == "yumiya_3"){
			
			HP = HP - genHP;//ダメージ計算
			HPmove();
			
			
		}

		if(coll.gameObject.name == "yumiya_4"){
			
			HP = HP - genHP;//ダメージ計算
			HPmove();
			
			
		}



		if(coll.gameObject.name == "ka1"){//道曲がる用

		

			// stop is 0, so each marker keeps motion on one axis only: here the velocity becomes
			// (-0.28, 0).
			y = stop;

			x = -work;

			
			animator.SetTrigger("left");

		

			
		}

		if(coll.gameObject.name == "ka2"){
		
			y = -work;
			
			x = stop;
			
			animator.SetTrigger("left");


		}

		if(coll.gameObject.name == "ka3"){

			x = work;
			
			y = stop;
			
			animator.SetTrigger("right");

			

			
		}

		if(coll.gameObject.name == "ka4"){
			
			x = stop;

			y = -work;
			
			animator.SetTrigger("right");
			

		}
		if(coll.gameObject.name == "ka5"){
			

		
			x = -work;
			
			y = stop;
			
			animator.SetTrigger("left");
			

			
		}

		if(coll.gameObject.name == "ka6"){
			y = work;
			
			x = stop;
			
			animator.SetTrigger("down"); 
		}

		if(coll.gameObject.name == "ka7"){
			x = -work;
			
			y = stop;
			animator.SetTrigger("left");
		}


		if(coll.gameObject.name == "ka8"){

			y = -work;
			
			x = stop;
			
			animator.SetTrigger("left");

		}


		if(coll.gameObject.name == "ka9"){
		
			x = -work;
			
			y = stop;
			
			animator.SetTrigger("left");
			
		}


		if(coll.gameObject.name == "ka10"){
		

			y = -work;
			
			x = stop;
			
			animator.SetTrigger("left");

		}


		if(coll.gameObject.name == "ka11"){
		



			y = stop;
			
			x = work;
			
			animator.SetTrigger("right");

		}
		
	}



	public void HPbarset(){
		// MAXHP is fixed at the HP this enemy has when Start runs, so HP must already be set then;
		// the bar starts at full scale.
		MAXHP = HP;
		
		hpbar = gameObject.transform.FindChild("HPbar/controler").gameObject;
		hpbar.transform.localScale = new Vector3(1,1,1);
		
	}
	
	public void HPmove(){
		
		// The float casts avoid integer division: 200 HP left of 1000 gives 0.2, which shrinks the
		// bar's x scale to a fifth.
		HPBar = (float)HP/(float)MAXHP;
		
		hpbar = gameObject.transform.FindChild("HPbar/controler").gameObject;
		hpbar.transform.localScale = new Vector3(HPBar,1,1);
		
	}


}
