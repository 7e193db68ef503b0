/*
 * Runs the game scripts from the console, one input line per frame: each line is split on spaces
 * and run as a command, a pending load of level index 0 rebuilds the paddle, ball, bricks and
 * colliders, then the paddle and ball update and one status line is printed. The level objects
 * live in static fields, so a command can only reach them after the first build. The loop stops at
 * end of input or once a quit has been requested.
 */
using System;
using UnityEngine;

public static class Program {
	static LevelScript levelMgr;
	static Paddle paddle;
	static BallScript ball;
	static Brick[] bricks;
	static LoseCollider loseCollider;
	static WinCollider winCollider;

	public static void Main () {
		Application.levels = new[] { "Level1", "Win", "Lose" };
		levelMgr = Add<LevelScript> (0, 0);
		levelMgr.LoadLevel ("Level1");
		// The empty first line matches no command, so the first pass only builds Level1 from the
		// load above and prints the starting state before any input is read.
		string line = "";
		while (line != null && !Application.quitRequested) {
			Run (line.Split (' '));
			// Only index 0 is rebuilt; loading Win or Lose keeps the old objects, so they are
			// still printed.
			if (Application.isLoadingLevel && Application.loadedLevel == 0)
				BuildLevel1 ();
			// Clearing the flag here makes each load build the level once.
			Application.isLoadingLevel = false;
			paddle.Update ();
			ball.Update ();
			// A click lasts for one frame only, so the mouse-button check sees it in the Update
			// right after the command.
			Input.leftButtonDown = false;
			Vector2 velocity = ball.GetComponent<Rigidbody2D> ().velocity;
			Console.WriteLine ("paddle {0} ball {1},{2} velocity {3},{4} bricks {5} level {6}", paddle.transform.position.x,
				ball.transform.position.x, ball.transform.position.y, velocity.x, velocity.y, Brick.brickCount, Application.levels[Application.loadedLevel]);
			line = Console.ReadLine ();
		}
	}

	static void Run (string[] command) {
		switch (command[0]) {
		case "mouse":
			Input.mousePosition = new Vector2 (float.Parse (command[1]), 0);
			break;
		case "click":
			Input.leftButtonDown = true;
			break;
		case "ball":
			ball.transform.position = new Vector2 (float.Parse (command[1]), float.Parse (command[2]));
			break;
		case "hit":
			// The index must be 0 to 2, or the array access throws. A destroyed brick is skipped,
			// so extra hits on it do nothing.
			Brick brick = bricks[int.Parse (command[1])];
			if (!brick.gameObject.destroyed)
				brick.OnCollisionEnter2D (new Collision2D ());
			break;
		case "lose":
			loseCollider.OnTriggerEnter2D (ball);
			break;
		case "win":
			winCollider.OnTriggerEnter2D (ball);
			break;
		case "demo":
			levelMgr.StartDemo ();
			break;
		case "load":
			levelMgr.LoadLevel (command[1]);
			break;
		case "quit":
			levelMgr.RequestQuit ();
			break;
		}
	}

	/// <summary>
	/// Makes a new object at (x, y) and returns the component added to it, which reaches the
	/// position through its transform.
	/// </summary>
	static T Add<T> (float x, float y) where T : Component, new () {
		GameObject gameObject = new GameObject ();
		gameObject.transform.position = new Vector2 (x, y);
		return gameObject.AddComponent<T> ();
	}

	static void BuildLevel1 () {
		paddle = Add<Paddle> (8, 1);
		ball = Add<BallScript> (8, 1.5f);
		ball.gameObject.AddComponent<Rigidbody2D> ();
		paddle.ball = ball;
		ball.paddle = paddle;
		bricks = new Brick[3];
		for (int i = 0; i < 3; i++) {
			// Bricks sit at x 4, 8 and 12 on y 10, with maxHits 1, 2 and 3.
			bricks[i] = Add<Brick> (4 + 4 * i, 10);
			bricks[i].gameObject.AddComponent<SpriteRenderer> ();
			bricks[i].maxHits = i + 1;
			bricks[i].hitSprites = new[] { new Sprite () };
			bricks[i].fragments = new GameObject ();
			// Start runs only after maxHits, hitSprites and fragments are assigned.
			bricks[i].Start ();
		}
		loseCollider = Add<LoseCollider> (0, 0);
		loseCollider.levelMgr = levelMgr;
		winCollider = Add<WinCollider> (0, 0);
		winCollider.levelMgr = levelMgr;
		// The ball starts last, once paddle and ball point at each other.
		ball.Start ();
	}
}
