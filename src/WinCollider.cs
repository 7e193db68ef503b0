/*
 * Any trigger entry loads the Win scene through levelMgr.
 */
using UnityEngine;

[System.Serializable]
public class WinCollider : MonoBehaviour {

	public LevelScript levelMgr;
	public virtual void OnTriggerEnter2D(object trigger) {
		levelMgr.LoadLevel ("Win");
	}

}
