// A plain stand-in for the Unity engine.
using System.Collections.Generic;

namespace UnityEngine {
	/// <summary>
	/// Unity calls Awake and Start on scripts itself; this stub does not.
	/// </summary>
	public class MonoBehaviour {}

	public class GameObject {
		internal static List<GameObject> scene = new ();
		public string name;
		public bool activeSelf = true;
		public Transform transform = new ();
		public Rigidbody rigidbody = new ();

		public GameObject (string name) { this.name = name; scene.Add (this); }
		public void SetActive (bool value) { activeSelf = value; }
		public static GameObject Find (string name) { return scene.Find (o => o.name == name && o.activeSelf); }
	}

	public class Transform { public Vector3 position; public Quaternion rotation; }
	public class Rigidbody { public bool isKinematic; }
	public record struct Vector3 (float x, float y, float z);
	public record struct Quaternion (float x, float y, float z, float w);
	public record WaitForSeconds (float seconds);

	public static class PlayerPrefs {
		/// <summary>
		/// Kept only in memory, unlike Unity, which saves prefs to disk.
		/// </summary>
		static Dictionary<string, int> saved = new ();
		public static int GetInt (string key, int defaultValue) { return saved.GetValueOrDefault (key, defaultValue); }
		public static void SetInt (string key, int value) { saved[key] = value; }
	}

	public static class Application {
		public static int loadedLevel;
		public static void LoadLevel (int index) { GameObject.scene.Clear (); loadedLevel = index; }
	}
}

namespace UnityEngine.UI {}
