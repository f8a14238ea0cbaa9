/*
 * On a Keypad3 press, leaves only EarthType active among the six Earth variants. It points the
 * camera orbit script (minimum distance 13) and the three controls at Earth.
 */
using UnityEngine;

public class FindEarthType : MonoBehaviour {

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
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad3))
		{
			EarthType.SetActive(true);
			FlatEarth.SetActive(false);
			EarthCore.SetActive(false);
			Geographic.SetActive(false);
			Kai.SetActive(false);
			EarthTypo.SetActive(false);
			// FindEarthCore, FindFlatEarth, FindGeographic, FindKai and FindEarthTypo toggle these
			// six fields on other keys, so the last key pressed decides the visible variant.
			MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = GameObject.Find("Earth").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 13;

			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find ("Earth");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find ("Earth");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find ("Earth");
		}
	}
}
