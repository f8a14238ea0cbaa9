/*
 * On a Keypad3 press, aims the camera orbit script at the object named Earth with a minimum
 * distance of 0.7 and passes the same object to the spin, radius and scale control scripts.
 */
using UnityEngine;

public class FindEarth : MonoBehaviour {

	public GameObject MainCamera;

	public GameObject OrbitControl;

	void Start () {
	
	}
	
	void Update () {
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad3))
		{
			MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = GameObject.Find("Earth").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.7f;

			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find ("Earth");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find ("Earth");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find ("Earth");
		}
	}
}
