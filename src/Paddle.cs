/*
 * Moves the paddle sideways each frame, following the ball's x in demo mode and the mouse
 * otherwise. The x is clamped to between 1.5 and 14.5, with y pinned to 1.
 */
using UnityEngine;


[System.Serializable]
public class Paddle : MonoBehaviour {
	public float mouseXposition;
	public BallScript ball;

	// Update is called once per frame
	public virtual void Update () {
		if (LevelScript.demoMode){
			MoveWithBall();
		}else{
			MoveWithMouse();
		}


	}
	public virtual void MoveWithMouse (){
		// Maps screen x onto 0 to 16 world units, so a mouse at half the screen width gives 8.
		mouseXposition = (Input.mousePosition.x/Screen.width * 16);
		Vector3 paddlePosition = new Vector3 (mouseXposition, transform.position.y, 0f);
		transform.position = new Vector2 (Mathf.Clamp(paddlePosition.x, 1.5f, 14.5f), Mathf.Clamp(paddlePosition.y,1,1));
	}
	public virtual void MoveWithBall(){
		Vector3 paddlePosition = new Vector3 (transform.position.x, transform.position.y, 0f);
		paddlePosition.x = ball.transform.position.x;
		transform.position = new Vector2 (Mathf.Clamp(paddlePosition.x, 1.5f, 14.5f), Mathf.Clamp(paddlePosition.y,1,1));
	}
}
