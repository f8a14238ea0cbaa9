/*
 * On a Keypad4 press, points the camera orbit script at the object named Dawn with a minimum
 * distance of 0.5 and gives that object to the spin, radius and scale control scripts.
 */
using UnityEngine;

public class FindDawn : MonoBehaviour {

	public GameObject MainCamera;

	public GameObject OrbitControl;

	void Start () {
	
	}
	
	void Update () {
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad4))
		{
			MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = GameObject.Find("Dawn").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.5f;

			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find ("Dawn");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find ("Dawn");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find ("Dawn");
		}
	}
}
