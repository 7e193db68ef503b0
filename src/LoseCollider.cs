/*
 * Any trigger entry loads the Lose scene through levelMgr.
 */
using UnityEngine;

[System.Serializable]
public class LoseCollider : MonoBehaviour {

	public LevelScript levelMgr;
	public virtual void OnTriggerEnter2D( object trigger) {
		levelMgr.LoadLevel ("Lose");
	}
}
