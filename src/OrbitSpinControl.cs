using UnityEngine;
using ControlFreak2;

/// <summary>
/// While RightArrow or LeftArrow is held, Target spins about its own axis at Speed degrees a second.
/// </summary>
public class OrbitSpinControl : MonoBehaviour {

	public GameObject Target;
	public float Speed = 30.0f;

	void Update () {

		if (Target) {
			if (CF2Input.GetKey(KeyCode.RightArrow)) {
				Target.transform.Rotate(0, Speed * Time.deltaTime, 0);
			}
			if (CF2Input.GetKey(KeyCode.LeftArrow)) {
				Target.transform.Rotate(0, -Speed * Time.deltaTime, 0);
			}
		}
	}
}
