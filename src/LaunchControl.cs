using UnityEngine;

/// <summary>
/// The launch switch; the supernova (DestroySun) turns it off.
/// </summary>
public class LaunchControl : MonoBehaviour {

	public bool LaunchToggle;
}
