using UnityEngine;
using ControlFreak2;

/// <summary>
/// While KeypadPlus or KeypadMinus is held, Target grows or shrinks at Speed a second.
/// </summary>
public class ScaleControl : MonoBehaviour {

	public GameObject Target;
	public float Speed = 0.5f;

	void Update () {

		if (Target) {
			if (CF2Input.GetKey(KeyCode.KeypadPlus)) {
				Target.transform.localScale += Vector3.one * Speed * Time.deltaTime;
			}
			if (CF2Input.GetKey(KeyCode.KeypadMinus)) {
				Target.transform.localScale -= Vector3.one * Speed * Time.deltaTime;
			}
		}
	}
}
