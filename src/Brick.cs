/*
 * Tracks live bricks in a static counter shared by every brick. Each collision raises the hit
 * count, and at maxHits the brick spawns fragments, destroys itself and loads the next scene if no
 * bricks remain.
 */
using UnityEngine;

[System.Serializable]
public class Brick : MonoBehaviour {

	public int maxHits;
	public int timesHit;
	public Sprite[] hitSprites;
	[System.NonSerialized]
	public static int brickCount = 0;
	public GameObject fragments;


	
	// Use this for initialization
	public virtual void Start () {
		timesHit = 0;
		brickCount = brickCount + 1;

	}


	
	public virtual void OnCollisionEnter2D(Collision2D c){
		timesHit = timesHit + 1;
		if(timesHit >=maxHits){
		brickCount = brickCount - 1;
		Instantiate(fragments, transform.position, Quaternion.identity);
		Destroy (this.gameObject);
		if( brickCount == 0 ){
			Application.LoadLevel (Application.loadedLevel + 1);
				}
			
		}
		// The first hit shows hitSprites[0], the second hitSprites[1], and so on while the array
		// lasts.
		if (hitSprites != null && timesHit - 1 < hitSprites.Length) {
			(GetComponent( typeof(SpriteRenderer) ) as SpriteRenderer).sprite = hitSprites[timesHit - 1];
		}
	}
	
}
