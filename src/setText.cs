using UnityEngine;

public class setText : MonoBehaviour {


	private UILabel label; 

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// Needs a UILabel on the same object.
		label = GetComponent<UILabel>();


		label.text = playerstatus.coin.ToString();
	}
}
