/*
 * On Keypad5, the camera orbit and the spin, radius and scale controls are aimed at the active
 * object named "Probe", with a minimum distance of 0.1.
 */
using UnityEngine;
using ControlFreak2;

public class FindProbe : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject OrbitControl;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		if (CF2Input.GetKeyDown(KeyCode.Keypad5)) {
			
			// Nothing is activated first, so an inactive "Probe" yields null and this line throws.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Probe").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.1f;
			
			OrbitControl.GetComponent <OrbitSpinControl>().Target = GameObject.Find("Probe");
			OrbitControl.GetComponent <OrbitRadiusControl>().Target = GameObject.Find("Probe");
			OrbitControl.GetComponent <ScaleControl>().Target = GameObject.Find("Probe");
			
			
		}

	}
}
