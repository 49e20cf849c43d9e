using UnityEngine;

public class playerstatus : MonoBehaviour {

	/// <summary>
	/// The field defaults are overwritten in Start: waves begin at 1 and coins at 20.
	/// </summary>
	public static int HP  = 10;//HP
	public static int enemys = 10;//ウェーブ
	public static int coin = 10;//コイン

	// Use this for initialization
	void Start () {

		HP  = 10;
		enemys = 1;
		coin = 20;



	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
