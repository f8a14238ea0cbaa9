/*
 * On Keypad1, the camera orbit and the spin, radius and scale controls are aimed at the active
 * object named "Lander", with a minimum distance of 0.2.
 */
using UnityEngine;
using ControlFreak2;

public class FindMarsLander : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject OrbitControl;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {


		if (CF2Input.GetKeyDown(KeyCode.Keypad1)) {

			// No object is activated here, so "Lander" must already be active to be found.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Lander").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.2f;

			OrbitControl.GetComponent <OrbitSpinControl>().Target = GameObject.Find("Lander");
			OrbitControl.GetComponent <OrbitRadiusControl>().Target = GameObject.Find("Lander");
			OrbitControl.GetComponent <ScaleControl>().Target = GameObject.Find("Lander");

			
		}
	
	}
	
}
