/*
 * Loads the Solar System scene as soon as this object is destroyed.
 */
using UnityEngine;

public class OnDestroyLoad : MonoBehaviour {

	void Start () {
	}

	void OnDestroy () {
			Application.LoadLevel("Solar System");
	}
}
