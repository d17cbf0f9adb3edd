// Stand-in for the Unity engine: the members this project calls, in memory.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Behaviour {
		public GameObject gameObject;
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
	}

	public class AudioSource : Behaviour {
		public void Play () {
			Debug.Log (gameObject.name + " plays");
		}
	}

	public class GameObject {
		static List<GameObject> scene = new ();
		List<Behaviour> components = new ();
		public string name;

		public GameObject (string name) {
			this.name = name;
			scene.Add (this);
		}

		public static GameObject Find (string name) {
			return scene.FindLast (o => o.name == name);
		}

		public T AddComponent<T> () where T : Behaviour {
			return (T) AddComponent (typeof (T));
		}

		public Behaviour AddComponent (Type type) {
			var component = (Behaviour) Activator.CreateInstance (type);
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Behaviour {
			return (T) components.Find (c => c is T);
		}

		/// <summary>
		/// A method that no component has is skipped silently here, whereas Unity's SendMessage by
		/// default logs an error when no receiver is found.
		/// </summary>
		public void SendMessage (string methodName) {
			foreach (var c in components) {
				c.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (c, null);
			}
		}
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new ();

		public static int GetInt (string key) {
			return ints.GetValueOrDefault (key);
		}

		public static void SetInt (string key, int value) {
			ints[key] = value;
		}

		public static void Save () {
			foreach (var pair in ints) {
				Debug.Log ("saved " + pair.Key + " = " + pair.Value);
			}
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}

	public static class Application {
		/// <summary>
		/// This stub only logs the index, whereas Unity loads the scene.
		/// </summary>
		public static void LoadLevel (int index) {
			Debug.Log ("load level " + index);
		}
	}
}
