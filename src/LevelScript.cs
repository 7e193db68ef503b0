/*
 * Switches scenes and quits. Normal loads reset the brick counter and demo flag, while StartDemo
 * sets the flag and opens Level1.
 */
using UnityEngine;

[System.Serializable]
public class LevelScript : MonoBehaviour {

	[System.NonSerialized]
	public static bool demoMode = false;


	public virtual void LoadLevel(string name){
		Brick.brickCount = 0;
		demoMode = false;
		Application.LoadLevel (name);

	}
	
	public virtual void RequestQuit () {
		Application.Quit ();
	
	}
	
	public virtual void StartDemo() {
		demoMode = true;
		Application.LoadLevel ("Level1");
		}



	

}
