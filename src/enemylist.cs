/*
 * Maps an index to an enemy object name: index 0 gives the empty entry, and 1 to 13 give enemy1 to
 * enemy13.
 */
using UnityEngine;

public class enemylist : MonoBehaviour {






	public static string[] enemyArray = {"","enemy1","enemy2","enemy3","enemy4","enemy5","enemy6","enemy7","enemy8","enemy9","enemy10","enemy11","enemy12","enemy13"};





	public string  enemyre(int x){
		return enemyArray[x];
	}
	





}
