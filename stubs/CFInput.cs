// Stand-in for the touch input: it reads the frame input of UnityEngine.Input.
using UnityEngine;
public static class CFInput {
	public static bool GetButton (string name) { return Input.keys.Contains (name); }
	public static bool GetKeyDown (KeyCode key) { return Input.keys.Contains (key.ToString ()); }
}
