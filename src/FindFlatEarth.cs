/*
 * On a Keypad5 press, makes FlatEarth the sole active Earth variant and retargets the three
 * controls. It points the camera orbit script at Flat Earth with a minimum distance of 2, lower
 * than the 13 the other Earth-variant scripts use.
 */
using UnityEngine;

public class FindFlatEarth : MonoBehaviour {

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
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad5))
		{
			EarthType.SetActive(false);
			FlatEarth.SetActive(true);
			EarthCore.SetActive(false);
			Geographic.SetActive(false);
			Kai.SetActive(false);
			EarthTypo.SetActive(false);
			MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = GameObject.Find("Flat Earth").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 2;

			// The spin, radius and scale controls on OrbitControl all get the same Flat Earth
			// object.
			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find ("Flat Earth");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find ("Flat Earth");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find ("Flat Earth");
		}
	}
}
