/*
 * On Keypad5, the camera orbit and the spin, radius and scale controls are aimed at the active
 * object named "Salyut 7", with a minimum distance of 0.015.
 */
using UnityEngine;
using ControlFreak2;

public class FindSalyut7 : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject OrbitControl;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	


		if (CF2Input.GetKeyDown(KeyCode.Keypad5)) {
			
			// The name includes a space and must match exactly, or Find returns null and
			// .transform throws.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Salyut 7").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.015f;
			
			OrbitControl.GetComponent <OrbitSpinControl>().Target = GameObject.Find("Salyut 7");
			OrbitControl.GetComponent <OrbitRadiusControl>().Target = GameObject.Find("Salyut 7");
			OrbitControl.GetComponent <ScaleControl>().Target = GameObject.Find("Salyut 7");
			
		}
	}
}
