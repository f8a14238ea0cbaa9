using UnityEngine;
using ControlFreak2;

/// <summary>
/// Keypad3 focuses the camera and the spin, radius and scale controls on the object named "EMUTarget".
/// </summary>
public class FindEMU : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject OrbitControl;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		if (CF2Input.GetKeyDown(KeyCode.Keypad3)) {

			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("EMUTarget").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.4f;

			// All three controls get the same target so they act on the object the camera orbits.
			OrbitControl.GetComponent <OrbitSpinControl>().Target = GameObject.Find("EMUTarget");
			OrbitControl.GetComponent <OrbitRadiusControl>().Target = GameObject.Find("EMUTarget");
			OrbitControl.GetComponent <ScaleControl>().Target = GameObject.Find("EMUTarget");

			
		}
	
	}
}
