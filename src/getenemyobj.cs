/*
 * Each frame, looks up the scene objects named enemy1 to enemy13 and stores any it finds in the
 * matching static field, so other code can reach them without its own search.
 */
using UnityEngine;
	
public class Getenemyobj : MonoBehaviour {
	/// <summary>
	/// Static, so the references outlive this component and stay shared across instances and scene
	/// loads.
	/// </summary>
	public static GameObject ene1;
	public static GameObject ene2;
	public static GameObject ene3;
	public static GameObject ene4;
	public static GameObject ene5;
	public static GameObject ene6;
	public static GameObject ene7;
	public static GameObject ene8;
	public static GameObject ene9;
	public static GameObject ene10;
	public static GameObject ene11;
	public static GameObject ene12;
	public static GameObject ene13;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Each name is searched twice per frame. When the object is missing, the field keeps its
		// last value, which compares equal to null once the enemy is destroyed, through Unity's
		// overloaded ==.
		if(GameObject.Find("enemy1")!=null){
			ene1=GameObject.Find("enemy1");
		}
		if(GameObject.Find("enemy2")!=null){
			ene2=GameObject.Find("enemy2");
		}
		if(GameObject.Find("enemy3")!=null){
			ene3=GameObject.Find("enemy3");
		}
		if(GameObject.Find("enemy4")!=null){
			ene4=GameObject.Find("enemy4");
		}
		if(GameObject.Find("enemy5")!=null){
			ene5=GameObject.Find("enemy5");
		}
		if(GameObject.Find("enemy6")!=null){
			ene6=GameObject.Find("enemy6");
		}
		if(GameObject.Find("enemy7")!=null){
			ene7=GameObject.Find("enemy7");
		}
		if(GameObject.Find("enemy8")!=null){
			ene8=GameObject.Find("enemy8");
		}
		if(GameObject.Find("enemy9")!=null){
			ene9=GameObject.Find("enemy9");
		}
		if(GameObject.Find("enemy10")!=null){
			ene10=GameObject.Find("enemy10");
		}
		if(GameObject.Find("enemy11")!=null){
			ene11=GameObject.Find("enemy11");
		}
		if(GameObject.Find("enemy12")!=null){
			ene12=GameObject.Find("enemy12");
		}
		if(GameObject.Find("enemy13")!=null){
			ene13=GameObject.Find("enemy13");
		}
	}
	public static void getenemy(){
		
	}
}
