// A plain stand-in for the Unity engine, which can't run here: the frame loop, time, input, scenes and saved settings.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	// The host's part, which Unity does and the scripts can't: scenes, frame steps, keys and touches.
	public static class Engine {
		internal static List<MonoBehaviour> scripts = new List<MonoBehaviour>();
		internal static float time;

		public static void NewScene () {
			Application.LoadLevel(0);
			Time.timeScale = 1;
			Input.held.Clear();
			Input.touches.Clear();
		}

		// One frame: the active objects' scripts in the order they were added, phase by phase.
		public static void Step (float seconds) {
			Time.deltaTime = seconds * Time.timeScale;
			time += Time.deltaTime;
			Each(script => {
				if (!script.started) {
					script.started = true;
					script.Call("Start");
				}
			});
			Each(script => script.Call("Update"));
			Each(script => script.RunDue());
			Each(script => script.Call("LateUpdate"));
			Each(script => script.Call("OnGUI"));
			Input.down.Clear();
			Input.up.Clear();
		}

		static void Each (Action<MonoBehaviour> phase) {
			foreach (MonoBehaviour script in scripts.ToArray())
				if (script.gameObject.activeSelf) phase(script);
		}

		public static void Press (KeyCode key) {
			Input.held.Add(key);
			Input.down.Add(key);
		}

		public static void Release (KeyCode key) {
			Input.held.Remove(key);
			Input.up.Add(key);
		}

		// The touches on the screen from now on; none lifts them all.
		public static void Touch (params Vector2[] positions) {
			Input.touches = new List<Vector2>(positions);
		}
	}

	public static class Time {
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
	}

	public static class Screen {
		public static int width = 1280;
		public static int height = 720;
	}

	public static class Application {
		public static int loadedLevel { get; private set; }

		// Ends the current scene: its objects get no more frames.
		public static void LoadLevel (int index) {
			loadedLevel = index;
			Engine.scripts = new List<MonoBehaviour>();
		}
	}

	// Kept in memory; a missing key reads as 0 or "".
	public static class PlayerPrefs {
		static Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt (string key) {
			return values.GetValueOrDefault(key) is int value ? value : 0;
		}

		public static void SetInt (string key, int value) {
			values[key] = value;
		}

		public static string GetString (string key) {
			return values.GetValueOrDefault(key) as string ?? "";
		}

		public static void SetString (string key, string value) {
			values[key] = value;
		}

		public static void DeleteAll () {
			values.Clear();
		}
	}

	public enum KeyCode { E, Q }

	public struct Touch {
		public Vector2 position;
	}

	public static class Input {
		internal static HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
		internal static List<Vector2> touches = new List<Vector2>();

		public static bool anyKey { get { return held.Count > 0; } }
		public static int touchCount { get { return touches.Count; } }

		public static bool GetKeyDown (KeyCode key) {
			return down.Contains(key);
		}

		public static bool GetKeyUp (KeyCode key) {
			return up.Contains(key);
		}

		public static Touch GetTouch (int index) {
			return new Touch { position = touches[index] };
		}
	}
}
