// Stand-in for the Unity engine: only what the scripts and the host call.
using System;
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine {
	public class Object {
		public static implicit operator bool (Object o) { return o != null; }
	}
	public class MonoBehaviour : Object {
		/// <summary>
		/// Unity sends this to every script on the object; this stub calls the method on this one
		/// script only.
		/// </summary>
		public void SendMessage (string name) { GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke (this, null); }
	}
	public class GameObject : Object {
		public bool activeSelf = true;
		public void SetActive (bool value) { activeSelf = value; }
	}
	public static class Debug {
		public static void Log (object message) { Console.WriteLine (message); }
	}
	public enum KeyCode { Escape, Backslash }
	public static class Input {
		public static HashSet<string> keys = new HashSet<string> ();
		public static bool GetKeyUp (KeyCode key) { return keys.Contains (key.ToString ()); }
	}
	public static class Application {
		public static int levelCount, loadedLevel;
		public static bool quitting;
		public static void Quit () { quitting = true; }
		public static void LoadLevel (int index) { loadedLevel = index; Debug.Log ("Scene " + index + " loads"); }
	}
}
namespace UnityEngine.UI {}
