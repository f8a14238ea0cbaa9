/*
 * On a Keypad3 press, targets the object named PivotCenter rather than a planet. The camera orbit
 * script gets it as target, no closer than 1.4, and so do the spin, radius and scale controls.
 */
using UnityEngine;

public class FindEarthAurora : MonoBehaviour {
	
	public GameObject MainCamera;

	public GameObject OrbitControl;

	void Start () {
	
	}
	
	void Update () {
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad3))
		{
			MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = GameObject.Find("PivotCenter").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 1.4f;

			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find ("PivotCenter");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find ("PivotCenter");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find ("PivotCenter");
		}
	}
}
