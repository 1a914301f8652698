// Stands in for the Unity engine: only what src/ calls and the example needs to play frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine {
	public record struct Vector3 (float x, float y, float z) {
		public static Vector3 MoveTowards (Vector3 a, Vector3 b, float step) {
			float l = MathF.Sqrt ((b.x - a.x) * (b.x - a.x) + (b.y - a.y) * (b.y - a.y) + (b.z - a.z) * (b.z - a.z));
			return l <= step ? b : new Vector3 (a.x + (b.x - a.x) / l * step, a.y + (b.y - a.y) / l * step, a.z + (b.z - a.z) / l * step);
		}
	}
	public static class Screen {
		public static int width, height;
	}
	public static class Time {
		public static float time, deltaTime;
	}
	public static class PlayerPrefs {
		static Dictionary<string, int> prefs = new ();
		public static int GetInt (string key) {
			return prefs.GetValueOrDefault (key);
		}
		public static void SetInt (string key, int value) {
			prefs [key] = value;
		}
	}
	public class WaitForSeconds {
		public float end;
		public WaitForSeconds (float seconds) {
			end = Time.time + seconds;
		}
	}
	public class Transform {
		public Vector3 position, eulerAngles;
	}
	public class GameObject {
		public static List<GameObject> scene = new ();
		public string tag;
		public bool activeSelf = true;
		public Transform transform = new ();
		bool started;
		public GameObject gameObject => this;
		public GameObject () {
			scene.Add (this);
			SendMessage ("Awake");
		}
		public void SetActive (bool value) {
			activeSelf = value;
		}
		public bool CompareTag (string value) {
			return tag == value;
		}
		/// <summary>
		/// A missing method is silently skipped and the result is returned, unlike Unity, whose
		/// void SendMessage by default logs an error.
		/// </summary>
		public object SendMessage (string name, params object[] args) {
			return GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, args);
		}
		/// <summary>
		/// Removes the object at once, unlike Unity, which destroys after the current Update loop.
		/// </summary>
		public static void Destroy (GameObject obj) {
			scene.Remove (obj);
		}
		public static GameObject FindGameObjectWithTag (string tag) {
			return scene.Find (obj => obj.tag == tag);
		}
		public static void Frame (float deltaTime) {
			Time.time += Time.deltaTime = deltaTime;
			foreach (GameObject obj in scene.ToArray ()) {
				if (!obj.started) {
					obj.started = true;
					obj.SendMessage ("Start");
				}
				obj.SendMessage ("Update");
			}
			// Yielding anything but WaitForSeconds throws here, while Unity also accepts null.
			foreach (IEnumerator routine in MonoBehaviour.coroutines.ToArray ())
				if (((WaitForSeconds) routine.Current).end <= Time.time && !routine.MoveNext ())
					MonoBehaviour.coroutines.Remove (routine);
		}
	}
	public class MonoBehaviour : GameObject {
		public static List<IEnumerator> coroutines = new ();
		public void StartCoroutine (string name) {
			IEnumerator routine = (IEnumerator) SendMessage (name);
			if (routine.MoveNext ())
				coroutines.Add (routine);
		}
	}
	public class Collider : GameObject {
	}
	public class Camera : GameObject {
		public static Camera main;
	}
}
