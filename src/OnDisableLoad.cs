/*
 * Loads the Solar System scene whenever this component or its object is disabled.
 */
using UnityEngine;

public class OnDisableLoad : MonoBehaviour {

	void Start () {

	}

	void OnDisable () {

			Application.LoadLevel("Solar System");
	}
}
