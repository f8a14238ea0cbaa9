/*
 * Unlike its keypad siblings, reacts to the Up Arrow. It shows only Kai among the six Earth
 * variants and aims the camera orbit script (minimum distance 13) and the three controls at Kai's
 * Planet.
 */
using UnityEngine;

public class FindKai : MonoBehaviour {
	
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
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.UpArrow))
		{
			EarthType.SetActive(false);
			FlatEarth.SetActive(false);
			EarthCore.SetActive(false);
			Geographic.SetActive(false);
			Kai.SetActive(true);
			EarthTypo.SetActive(false);
			// The looked-up name includes an apostrophe and a space and must match the scene
			// object's name exactly.
			MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = GameObject.Find("Kai's Planet").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 13;

			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find ("Kai's Planet");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find ("Kai's Planet");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find ("Kai's Planet");
		}
	}
}
