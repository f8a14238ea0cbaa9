using UnityEngine;
using ControlFreak2;

/// <summary>
/// The orbit camera: while a target is set, it sits at distance from it, looking at it. "Mouse X" and
/// "Mouse Y" turn it round the target, "Mouse ScrollWheel" zooms, and the distance stays between
/// distanceMin and distanceMax.
/// </summary>
public class MouseOrbitPlanetarium : MonoBehaviour {

	public Transform target;
	public float distance = 5.0f;
	public float distanceMin = 0.5f;
	public float distanceMax = 100.0f;
	public float xSpeed = 5.0f;
	public float ySpeed = 5.0f;
	public float zoomSpeed = 5.0f;

	float x = 0.0f;
	float y = 0.0f;

	void LateUpdate () {

		if (target) {
			x += CF2Input.GetAxis("Mouse X") * xSpeed;
			y -= CF2Input.GetAxis("Mouse Y") * ySpeed;
			distance = Mathf.Clamp(distance - CF2Input.GetAxis("Mouse ScrollWheel") * zoomSpeed, distanceMin, distanceMax);

			Quaternion rotation = Quaternion.Euler(y, x, 0);
			transform.rotation = rotation;
			transform.position = rotation * new Vector3(0.0f, 0.0f, -distance) + target.position;
		}
	}
}
