/*
 * On a Keypad9 press, leaves only Geographic active among the six Earth variants. It aims the
 * camera orbit script (minimum distance 13) and the spin, radius and scale controls at
 * GeographicEarth.
 */
using UnityEngine;

public class FindGeographic : MonoBehaviour {
	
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
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad9))
		{
			EarthType.SetActive(false);
			FlatEarth.SetActive(false);
			EarthCore.SetActive(false);
			Geographic.SetActive(true);
			Kai.SetActive(false);
			EarthTypo.SetActive(false);
			// GameObject.Find returns only active objects, so this lookup follows the SetActive
			// calls.
			MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = GameObject.Find("GeographicEarth").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 13;

			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find ("GeographicEarth");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find ("GeographicEarth");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find ("GeographicEarth");
		}
	}
}
