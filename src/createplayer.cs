/*
 * Places a tower where the map is clicked. onClickmaps checks the four touchbutton selection flags
 * in order. For the first selected type the player can afford, it deducts the cost, plays the
 * SEken sound and clones the matching template pt1 to pt4 at the clicked point. It then names the
 * clone tou plus a running index and clears the selection.
 */
using UnityEngine;

public class createplayer : MonoBehaviour {
	public Vector3 clickpt;//クリックした座標
	GameObject game;//生成するプレハブ
	GameObject name;
	public bool maps;//マップ上で動かしているか
	public static int toucount=0;
	GameObject se;
	AudioSource aud;


	
	void Start () {
		// toucount is static, so it is reset here to restart tower numbering when the scene loads.
		toucount=0;
		se = GameObject.Find("SEken");
		aud = se.GetComponent<AudioSource>();
	}
	void Update () {
	}
	
	public void onClickmaps () {
		maps = true;
		clickpt = Input.mousePosition;
		// ScreenToWorldPoint needs a depth; z = 9 places the tower 9 world units in front of the
		// camera.
		clickpt.z = 9.0f;
		if(touchbutton.touflag1&&maps==true){
		game = GameObject.Find("pt1");//オブジェクトを探す
		playerstatus.coin-=10;
			// The cost is taken first and refunded if the balance goes negative. With 5 coins, 5 -
			// 10 = -5 is restored to 5, no tower is made, the flag stays set and maps stays true,
			// so the later flag checks still run.
			if(playerstatus.coin<0){
				playerstatus.coin+=10;
			}
		else{//コインが足りているとき
				
			aud.Play ();
		name = (GameObject)Instantiate
			(game, Camera.main.ScreenToWorldPoint (clickpt), Quaternion.identity);
				name.name = ("tou" + toucount.ToString());//生成した名前
				attack.countname = toucount;//何体目か情報のやり取り
				toucount++;
				maps=false;
			touchbutton.touflag1=false;
				
		}
		}
		if(touchbutton.touflag2&&maps==true){
			game = GameObject.Find("pt2");//オブジェクトを探す
			playerstatus.coin-=20;//お金を20減らす
			if(playerstatus.coin<0){//コインが足りないとき
				playerstatus.coin+=20;//減らした分を戻す
			}
			else{//コインが足りているとき
				
			aud.Play ();
				name = (GameObject)Instantiate//オブジェクトを生成
					(game, Camera.main.ScreenToWorldPoint (clickpt), Quaternion.identity);
				name.name = ("tou" + toucount.ToString());//生成した名前
				attack.countname = toucount;//何体目か情報のやり取り
				toucount++;
				maps=false;
			touchbutton.touflag2=false;
			}
		}
		if(touchbutton.touflag3&&maps==true){
			game = GameObject.Find("pt3");//オブジェクトを探す
			playerstatus.coin-=25;
			if(playerstatus.coin<0){
				playerstatus.coin+=25;
			}
			else{//コインが足りているとき
				
			aud.Play ();
				name = (GameObject)Instantiate
					(game, Camera.main.ScreenToWorldPoint (clickpt), Quaternion.identity);
				name.name = ("tou" + toucount.ToString());//生成した名前
				attack.countname = toucount;//何体目か情報のやり取り
				toucount++;
				maps=false;
			touchbutton.touflag3=false;
			}
		}
		if(touchbutton.touflag4&&maps==true){
			game = GameObject.Find("pt4");//オブジェクトを探す
			playerstatus.coin-=30;
			if(playerstatus.coin<0){
				playerstatus.coin+=30;
			}
			else{//コインが足りているとき
				
			aud.Play ();
				name = (GameObject)Instantiate
					(game, Camera.main.ScreenToWorldPoint (clickpt), Quaternion.identity);
				name.name = ("tou" + toucount.ToString());//生成した名前
				attack.countname = toucount;//何体目か情報のやり取り
				toucount++;
				maps=false;
			touchbutton.touflag4=false;
			}
		}
	}
}
