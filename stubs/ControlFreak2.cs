// Stand-in for CF2Input of ControlFreak2, a paid input asset that can't be had here: each call hands on to the
// engine stand-in's Input.
using UnityEngine;

namespace ControlFreak2 {

	public static class CF2Input {
		public static bool GetKeyDown (KeyCode key) => Input.GetKeyDown(key);
		public static bool GetKey (KeyCode key) => Input.GetKey(key);
		public static float GetAxis (string axisName) => Input.GetAxis(axisName);
	}
}
