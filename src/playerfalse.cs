using UnityEngine;

public class playerfalse : MonoBehaviour {

	/// <summary>
	/// Set by the button handler, reset when the scene starts.
	/// </summary>
	public static bool maps;



	// Use this for initialization
	void Start () {

		maps = false;
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Button callback.
	/// </summary>
	public void onclick(){
		maps = true;
	}



}
