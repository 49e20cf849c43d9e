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
		string y = playerstatus.enemys.ToString()  +"/10";
		
		label.text = y;
	}
}
