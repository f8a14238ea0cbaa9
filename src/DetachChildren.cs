/*
 * Unparents this object's children as it is destroyed, leaving them at scene root.
 */
using UnityEngine;

public class DetachChildren : MonoBehaviour {

	void Start () {
		
	}

void OnDestroy()    {
    transform.DetachChildren();
	}
}
