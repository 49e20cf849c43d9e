using UnityEngine;

/// <summary>
/// Static enemy stat slots; none of the scripts reads them.
/// </summary>
public class enemystatus : MonoBehaviour {


	//敵のステータス値はここ

	public static int enemyHP;//HP

	public static float enemySpeed;//移動速度

	public static int money;//お金




	// Use this for initialization
	void Start () {






	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
