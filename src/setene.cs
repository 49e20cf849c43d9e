using UnityEngine;

public class setene : MonoBehaviour {
	
	private UILabel label; 
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		label = GetComponent<UILabel>();
		
		
		// Wave of 10, matching the wave count that loads the clear screen.
		label.text = playerstatus.enemys.ToString()+"/10";
	}
}
