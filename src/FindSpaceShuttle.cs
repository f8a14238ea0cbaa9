/*
 * On the G key, the camera orbit and the spin, radius and scale controls are aimed at the active
 * object named "SpaceShuttle", with a minimum distance of 0.025.
 */
using UnityEngine;
using ControlFreak2;

public class FindSpaceShuttle : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject OrbitControl;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	


		if (CF2Input.GetKeyDown(KeyCode.G)) {
			
			// Nothing is activated here, unlike FindShuttle, so "SpaceShuttle" must already be
			// active or this line throws.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("SpaceShuttle").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.025f;

			OrbitControl.GetComponent <OrbitSpinControl>().Target = GameObject.Find("SpaceShuttle");
			OrbitControl.GetComponent <OrbitRadiusControl>().Target = GameObject.Find("SpaceShuttle");
			OrbitControl.GetComponent <ScaleControl>().Target = GameObject.Find("SpaceShuttle");
			

		}

	}
}
