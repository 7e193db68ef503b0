/*
 * Follows the mouse sideways every frame with the same 0 to 16 mapping as Paddle, clamping x to
 * 1.5 to 14.5 and fixing y at 1.
 */
using UnityEngine;


[System.Serializable]
public class PaddleDemo : MonoBehaviour {
	public float mouseXposition;

	// Update is called once per frame
	public virtual void Update () {
		mouseXposition = (Input.mousePosition.x/Screen.width * 16);
		Vector3 paddlePosition = new Vector3 (mouseXposition, transform.position.y, 0f);
		transform.position = new Vector2 (Mathf.Clamp(paddlePosition.x, 1.5f, 14.5f), Mathf.Clamp(paddlePosition.y,1,1));
	}
}
