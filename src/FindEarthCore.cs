/*
 * On a Keypad8 press, makes EarthCore the only active one of the six Earth variants. It aims the
 * camera orbit script (minimum distance 13) and the three controls at Icosphere.
 */
using UnityEngine;

public class FindEarthCore : MonoBehaviour {
	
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
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad8))
		{
			EarthType.SetActive(false);
			FlatEarth.SetActive(false);
			EarthCore.SetActive(true);
			Geographic.SetActive(false);
			Kai.SetActive(false);
			EarthTypo.SetActive(false);
			// The target is looked up as Icosphere, not EarthCore. GameObject.Find skips inactive
			// objects, so this runs after the toggles.
			MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = GameObject.Find("Icosphere").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 13;

			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find ("Icosphere");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find ("Icosphere");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find ("Icosphere");
		}
	}
}
