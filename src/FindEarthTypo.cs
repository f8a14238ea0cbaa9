/*
 * On a keypad Enter press, shows only EarthTypo of the six Earth variants. It aims the camera
 * orbit script, no closer than 13, and the spin, radius and scale controls at Topographic Earth.
 */
using UnityEngine;

public class FindEarthTypo : MonoBehaviour {
	
	public GameObject MainCamera;

	public GameObject OrbitControl;
	
	public GameObject EarthType;
	public GameObject FlatEarth;
	public GameObject EarthCore;
	public GameObject Geographic;
	public GameObject Kai;
	public GameObject EarthTypo;

	void Start () {
	
	}
	
	void Update () {
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.KeypadEnter))
		{
			EarthType.SetActive(false);
			FlatEarth.SetActive(false);
			EarthCore.SetActive(false);
			Geographic.SetActive(false);
			Kai.SetActive(false);
			EarthTypo.SetActive(true);
			// The lookup name Topographic Earth differs from the field name. Find skips inactive
			// objects, so it runs after the toggles.
			MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = GameObject.Find("Topographic Earth").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 13;

			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find ("Topographic Earth");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find ("Topographic Earth");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find ("Topographic Earth");
		}
	}
}
