// Stand-in for the Unity engine: the members that src/ calls, no physics or rendering.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		}
		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		}
		public static implicit operator Vector3 (Vector2 v) {
			return new Vector3 (v.x, v.y, 0);
		}
	}
	public struct Vector2 {
		public float x, y;
		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}
	}
	public struct Quaternion {
		public static Quaternion identity;
	}
	public static class Mathf {
		public static float Clamp (float value, float min, float max) {
			return Math.Clamp (value, min, max);
		}
	}
	public static class Screen {
		/// <summary>
		/// Fixed at 800, whereas Unity reports the real screen width.
		/// </summary>
		public static int width = 800;
	}
	public static class Input {
		public static Vector3 mousePosition;
		public static bool leftButtonDown;
		public static bool GetMouseButtonDown (int button) {
			return button == 0 && leftButtonDown;
		}
	}
	public static class Application {
		public static string[] levels;
		public static int loadedLevel;
		public static bool isLoadingLevel, quitRequested;
		/// <summary>
		/// Only stores the index and raises isLoadingLevel; Unity replaces the scene's objects.
		/// </summary>
		public static void LoadLevel (string name) {
			LoadLevel (Array.IndexOf (levels, name));
		}
		public static void LoadLevel (int index) {
			loadedLevel = index;
			isLoadingLevel = true;
		}
		/// <summary>
		/// Only sets a flag, whereas Unity closes the player.
		/// </summary>
		public static void Quit () {
			quitRequested = true;
		}
	}
	public class Object {
		public bool destroyed;
		/// <summary>
		/// The original is ignored and a new empty object is returned, whereas Unity clones it.
		/// </summary>
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			GameObject copy = new GameObject ();
			copy.transform.position = position;
			return copy;
		}
		/// <summary>
		/// Only marks the object, whereas Unity removes it.
		/// </summary>
		public static void Destroy (Object obj) {
			obj.destroyed = true;
		}
	}
	public class GameObject : Object {
		public Transform transform = new Transform ();
		public List<Component> components = new List<Component> ();
		public T AddComponent<T> () where T : Component, new () {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}
	}
	public class Component : Object {
		public GameObject gameObject;
		public Transform transform {
			get { return gameObject.transform; }
		}
		public T GetComponent<T> () where T : Component {
			return (T)GetComponent (typeof (T));
		}
		public Component GetComponent (Type type) {
			return gameObject.components.Find (type.IsInstanceOfType);
		}
	}
	public class MonoBehaviour : Component {}
	public class Transform {
		public Vector3 position;
	}
	public class Rigidbody2D : Component {
		public Vector2 velocity;
	}
	public class SpriteRenderer : Component {
		public Sprite sprite;
	}
	public class Sprite : Object {}
	public class Collision2D {}
}
