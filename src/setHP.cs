using UnityEngine;

public class setHP : MonoBehaviour {

	private UILabel label; 




	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {



		// Looked up every frame; the object must have a UILabel.
		label = GetComponent<UILabel>();
		
		
		// The maximum of 10 is fixed text, not read from any value.
		label.text = playerstatus.HP.ToString()+"/10";
	}
}
