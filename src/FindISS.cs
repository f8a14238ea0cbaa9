/*
 * On Keypad5, the camera orbit and the spin, radius and scale controls are aimed at the active
 * object named "ISS".
 */
using UnityEngine;
using ControlFreak2;

public class FindISS : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject OrbitControl;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		if (CF2Input.GetKeyDown(KeyCode.Keypad5)) {
			
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("ISS").transform;
			// The minimum distance here is 0.018, far tighter than the 0.7 used for the 1D to 1H
			// targets.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.018f;
			
			OrbitControl.GetComponent <OrbitSpinControl>().Target = GameObject.Find("ISS");
			OrbitControl.GetComponent <OrbitRadiusControl>().Target = GameObject.Find("ISS");
			OrbitControl.GetComponent <ScaleControl>().Target = GameObject.Find("ISS");
			
		}
	}
}
