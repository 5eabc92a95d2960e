// A plain stand-in for the Unity engine, not the engine itself: only the members that src/, the
// example and the tests call, each doing its plain work in memory.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	/// <summary>
	/// Objects sit in one static in-memory list, and components are plain instances found by type.
	/// </summary>
	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;

		public T GetComponent<T> () => gameObject.GetComponent<T> ();
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
	}

	public class Transform : Component {
		public Quaternion localRotation;
	}

	public struct Quaternion {
		public System.Numerics.Vector3 eulerAngles;

		public static Quaternion Euler (float x, float y, float z) => new () { eulerAngles = new (x, y, z) };
	}

	public class Camera : Behaviour {
		public static Camera main => GameObject.objects.FindLast (o => o.activeSelf && o.tag == "MainCamera")?.GetComponent<Camera> ();
	}

	public class GameObject {
		// Lookups take the newest active object, so each scene finds its own.
		internal static List<GameObject> objects = new ();
		List<Component> components = new ();
		public string name, tag;
		public bool activeSelf { get; private set; } = true;
		public Transform transform;

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform> ();
			objects.Add (this);
		}

		public static GameObject Find (string name) => objects.FindLast (o => o.activeSelf && o.name == name);

		/// <summary>
		/// Only flips the flag, while Unity also calls OnEnable or OnDisable.
		/// </summary>
		public void SetActive (bool value) => activeSelf = value;

		public T AddComponent<T> () where T : Component, new () {
			T component = new () { gameObject = this };
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();

		public void SendMessage (string methodName) {
			foreach (Component component in components)
				component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (component, null);
		}
	}

	public static class PlayerPrefs {
		/// <summary>
		/// Values stay in memory, unlike Unity, which saves them between runs.
		/// </summary>
		static Dictionary<string, int> ints = new ();

		public static int GetInt (string key) => ints.GetValueOrDefault (key);

		public static void SetInt (string key, int value) => ints [key] = value;
	}
}
