// A plain stand-in of the Unity engine, not Unity itself: only the members the game's scripts call,
// and the engine's own work (objects in a scene, frames, triggers, coroutines, level loads) in the
// few members of Engine that the start drives. No renderer: what OnGUI draws is recorded as text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {
		public static readonly List<GameObject> Scene = new List<GameObject> ();
		// What the scripts said: Debug.Log, levels loaded, Quit, and messages no script received.
		public static readonly List<string> Events = new List<string> ();
		// What OnGUI drew in the last frame.
		public static readonly List<string> Drawn = new List<string> ();
		internal static readonly List<(MonoBehaviour owner, IEnumerator routine, float due)> Routines = new ();

		// One frame: Start before a script's first Update, Update, due coroutines, then OnGUI.
		public static void Step (float seconds) {
			Time.deltaTime = seconds;
			Time.time += seconds;
			var scripts = Scene.SelectMany (o => o.scripts).ToList ();
			foreach (var s in scripts) {
				if (!s.started)
					Call (s, "Start");
				s.started = true;
				Call (s, "Update");
			}
			foreach (var r in Routines.ToList ())
				if (r.due <= Time.time && Routines.Remove (r))
					Run (r.owner, r.routine);
			Drawn.Clear ();
			foreach (var s in scripts)
				Call (s, "OnGUI");
		}

		// An object named name enters or leaves the trigger of target: method is OnTriggerEnter or OnTriggerExit.
		public static void Trigger (GameObject target, string method, string name) {
			var other = new Collider ();
			other.transform.name = name;
			foreach (var s in target.scripts.ToList ())
				Call (s, method, other);
		}

		// Calls a script's method by name, private or not, with or without its one parameter, as Unity does.
		internal static bool Call (MonoBehaviour script, string name, object value = null) {
			var method = script.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			method?.Invoke (script, BindingFlags.DoNotWrapExceptions, null, method.GetParameters ().Length == 0 ? null : new[] { value }, null);
			return method != null;
		}

		internal static void Run (MonoBehaviour owner, IEnumerator routine) {
			if (routine.MoveNext ())
				Routines.Add ((owner, routine, Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
		}
	}

	public class MonoBehaviour {
		internal bool started;

		public void StartCoroutine (IEnumerator routine) => Engine.Run (this, routine);

		public void StopAllCoroutines () => Engine.Routines.RemoveAll (r => r.owner == this);
	}

	public class GameObject {
		public string name, tag;
		internal readonly List<MonoBehaviour> scripts = new List<MonoBehaviour> ();

		public GameObject (string name) {
			this.name = name;
			Engine.Scene.Add (this);
		}

		public MonoBehaviour AddComponent (Type type) {
			var script = (MonoBehaviour) Activator.CreateInstance (type);
			scripts.Add (script);
			Engine.Call (script, "Awake");
			return script;
		}

		public static GameObject FindGameObjectWithTag (string tag) => Engine.Scene.Find (o => o.tag == tag);

		public void SendMessage (string methodName, object value = null) {
			var received = false;
			foreach (var s in scripts.ToList ())
				received |= Engine.Call (s, methodName, value);
			if (!received)
				Engine.Events.Add ("error SendMessage " + methodName + " has no receiver!");
		}
	}

	public class Transform {
		public string name;
	}

	public class Collider {
		public readonly Transform transform = new Transform ();
	}

	public static class Time {
		public static float deltaTime, time;
	}

	public struct Rect {
		public Rect (float x, float y, float width, float height) { }
	}

	public class GUIStyle {
		public int fontSize;
	}

	public static class GUI {
		public static void Label (Rect position, string text) => Engine.Drawn.Add ("label \"" + text + "\"");

		public static void Label (Rect position, string text, GUIStyle style) => Engine.Drawn.Add ("label(" + style.fontSize + "pt) \"" + text + "\"");

		public static void Box (Rect position, string text) => Engine.Drawn.Add ("box \"" + text + "\"");
	}

	public static class Screen {
		public static int width = 1024, height = 768;
	}

	public static class Application {
		// The scene's objects and their coroutines end; static fields survive.
		public static void LoadLevel (string name) {
			Engine.Scene.Clear ();
			Engine.Routines.Clear ();
			Engine.Events.Add ("load \"" + name + "\"");
		}

		public static void Quit () => Engine.Events.Add ("quit");
	}

	public static class Random {
		static readonly System.Random source = new System.Random ();

		// Both ends can come up: the cast to float rounds the highest doubles up to max.
		public static float Range (float min, float max) => min + (max - min) * (float) source.NextDouble ();
	}

	// Kept in memory for the run.
	public static class PlayerPrefs {
		static readonly Dictionary<string, int> values = new Dictionary<string, int> ();

		public static void SetInt (string key, int value) => values[key] = value;

		public static int GetInt (string key) => values.GetValueOrDefault (key);
	}

	public static class Debug {
		public static void Log (object message) => Engine.Events.Add ("log " + message);
	}

	public class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}
}
