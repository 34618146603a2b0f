// A plain stand-in for the Unity engine: only the members that src/, the start and the tests call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		/// <summary>
		/// Only a GameObject passes the cast here; Unity also takes a component and keeps its
		/// object.
		/// </summary>
		public static void DontDestroyOnLoad (Object target) {
			((GameObject)target).keptOnLoad = true;
		}
	}

	public class GameObject : Object {
		public string name;
		public bool keptOnLoad;

		public GameObject (string name) {
			this.name = name;
		}

		public T AddComponent<T> () where T : MonoBehaviour, new() {
			T component = new T ();
			component.gameObject = this;
			typeof (T).GetMethod ("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (component, null);
			return component;
		}
	}

	public class MonoBehaviour : Object {
		public GameObject gameObject;
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}

		public static void LogError (object message) {
			Log (message);
		}
	}

	// Kept in memory.
	public static class PlayerPrefs {
		static Dictionary<string, object> values = new Dictionary<string, object> ();

		public static string GetString (string key, string defaultValue) {
			return (string)values.GetValueOrDefault (key, defaultValue);
		}

		public static int GetInt (string key) {
			return (int)values.GetValueOrDefault (key, 0);
		}

		public static void SetString (string key, string value) {
			values[key] = value;
		}

		public static void SetInt (string key, int value) {
			values[key] = value;
		}

		public static void DeleteAll () {
			values.Clear ();
		}
	}

	public static class Time {
		public static float timeScale = 1;
	}
}

namespace UnityEngine.SceneManagement {

	public struct Scene {
		public string name;
	}

	public static class SceneManager {
		static Scene active;

		public static Scene GetActiveScene () {
			return active;
		}

		/// <summary>
		/// Only renames the active scene, at once; Unity loads it later and destroys objects not
		/// kept.
		/// </summary>
		public static void LoadScene (string sceneName) {
			active.name = sceneName;
		}
	}
}

namespace UnityEngine.UI {

	public class Text {
	}
}
