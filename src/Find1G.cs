/*
 * On the frame Keypad6 goes down, the camera orbit and the spin, radius and scale controls are all
 * aimed at the active object named "1G", with a minimum camera distance of 0.7.
 */
using UnityEngine;
using ControlFreak2;

public class Find1G : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject OrbitControl;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {


		if (CF2Input.GetKeyDown(KeyCode.Keypad6)) {
			
			// If "1G" is inactive or absent, Find returns null and .transform throws before any
			// control is retargeted.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("1G").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.7f;

			OrbitControl.GetComponent <OrbitSpinControl>().Target = GameObject.Find("1G");
			OrbitControl.GetComponent <OrbitRadiusControl>().Target = GameObject.Find("1G");
			OrbitControl.GetComponent <ScaleControl>().Target = GameObject.Find("1G");

			
			
		}
	}
}
