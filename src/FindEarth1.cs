/*
 * Does the same Keypad3 retarget to Earth as FindEarth, but with a minimum camera distance of 1.4.
 * It also hands Earth to the spin, radius and scale control scripts.
 */
using UnityEngine;

public class FindEarth1 : MonoBehaviour {
	
	public GameObject MainCamera;

	public GameObject OrbitControl;

	void Start () {
	
	}
	
	void Update () {
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad3))
		{
			MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = GameObject.Find("Earth").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 1.4f;

			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find ("Earth");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find ("Earth");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find ("Earth");
		}
	}
}
