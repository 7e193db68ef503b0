/*
 * Keeps the ball at its starting offset from the paddle until launch. It then launches the ball
 * once with velocity (2, 10), either on the first left click or at once in demo mode.
 */
using UnityEngine;

[System.Serializable]
public class BallScript : MonoBehaviour {

	public Paddle paddle;
	public Vector3 paddleToBallDist;
	public bool notClicked = true;

	// Use this for initialization
	public virtual void Start () {
		paddleToBallDist = transform.position - paddle.transform.position;
	}
	
	// Update is called once per frame
	public virtual void Update () {
		if (notClicked)
			transform.position = paddleToBallDist + paddle.transform.position;
		ShootBall ();
		
	}

	public virtual void ShootBall(){
		if( LevelScript.demoMode 
		   && notClicked){
			Rigidbody2D RB = GetComponent<Rigidbody2D>();
			// Setting notClicked to false stops Update from pinning the ball to the paddle and
			// blocks any second launch.
			RB.velocity = new Vector2 (2,10);
			notClicked = false;
		}
		if(Input.GetMouseButtonDown(0)
		   && notClicked){
			Rigidbody2D RB = GetComponent<Rigidbody2D>();
			RB.velocity = new Vector2 (2,10);
			notClicked = false;
		}
	}
}
