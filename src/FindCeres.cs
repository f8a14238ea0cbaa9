/*
 * On a Keypad3 press, moves the camera orbit target to the object named Ceres, no closer than 20,
 * and hands the same object to the spin, radius and scale control scripts.
 */
using UnityEngine;

public class FindCeres : MonoBehaviour {
	
	public GameObject MainCamera;

	public GameObject OrbitControl;
	
	void Start () {
	
	}
	
	void Update () {
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad3))
		{
			MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = GameObject.Find("Ceres").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 20;

			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find ("Ceres");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find ("Ceres");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find ("Ceres");
		}
	}
}
