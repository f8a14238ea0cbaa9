using UnityEngine;
using ControlFreak2;

/// <summary>
/// While PageUp or PageDown is held, Target moves out from or in towards its parent, the world origin
/// where it has none, along the line between them at Speed a second.
/// </summary>
public class OrbitRadiusControl : MonoBehaviour {

	public GameObject Target;
	public float Speed = 1.0f;

	void Update () {

		if (Target) {
			// localPosition is the offset from the parent, or from the origin.
			Vector3 outward = Target.transform.localPosition.normalized * Speed * Time.deltaTime;
			if (CF2Input.GetKey(KeyCode.PageUp)) {
				Target.transform.localPosition += outward;
			}
			if (CF2Input.GetKey(KeyCode.PageDown)) {
				Target.transform.localPosition -= outward;
			}
		}
	}
}
