using UnityEngine;

/// <summary>
/// Plain scene navigation for the title and replay buttons, with no advertising.
/// </summary>
public class button : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void title(){
		Application.LoadLevel ("title");
	}
	public void replay(){
		Application.LoadLevel ("Game1");
	}
}
