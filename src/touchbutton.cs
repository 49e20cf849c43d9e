/*
 * Keeps four static flags, and after any button call exactly one of them is true: each tou method
 * sets its own flag and clears the other three. Start clears all four.
 */
using UnityEngine;

public class touchbutton : MonoBehaviour {

	public static bool touflag1 ;
	public static bool touflag2 ;
	public static bool touflag3 ;
	public static bool touflag4 ;




	// Use this for initialization
	void Start () {
	
			 touflag1 = false;
			 touflag2 = false;
			 touflag3 = false;
			 touflag4 = false;



	}
	
	// Update is called once per frame
	void Update () {
	
	}



	public void tou1(){ //弓ボタン

		touflag1 = true;

		touflag2 = false;
		touflag3 = false;
		touflag4 = false;
		
	}


	public void tou2(){//弓2ボタン

		touflag2 = true;

		touflag1 = false; 
		touflag3 = false;
		touflag4 = false;

	}


	public void tou3(){//弓3ボタン

		touflag3 = true;

		touflag2 = false;
		touflag1 = false;
		touflag4 = false;
		
	}



	public void tou4(){//弓4ボタン
		touflag4 = true;
		
		touflag2 = false;
		touflag3 = false;
		touflag1 = false;
		
	}











}
