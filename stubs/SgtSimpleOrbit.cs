// Stand-in for the orbit script of a paid space toolkit that can't be had here: while enabled, it turns its
// object about its parent (the world origin where it has none), keeping its distance.
using UnityEngine;

public class SgtSimpleOrbit : MonoBehaviour {

	public float DegreesPerSecond = 10.0f;

	void Update () {
		transform.localPosition = Quaternion.AngleAxis(DegreesPerSecond * Time.deltaTime, Vector3.up) * transform.localPosition;
	}
}
