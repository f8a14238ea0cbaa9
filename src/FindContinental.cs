/*
 * On a Keypad3 press, shows only Continental of the four planet variants and restores the assigned
 * light to intensity 1. It points the camera orbit script (minimum distance 0.8) and the spin,
 * radius and scale controls at Continental.
 */
using UnityEngine;

public class FindContinental : MonoBehaviour {
	
	public GameObject MainCamera;

	public GameObject Artic;
	public GameObject Continental;
	public GameObject Desert;
	public GameObject Ring;
	public Light Lit;
	public GameObject OrbitControl;

	void Start () {
	
	}
	
	void Update () {

		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad3))
		{
			Artic.SetActive(false);
			Continental.SetActive(true);
			Desert.SetActive(false);
			Ring.SetActive(false);
			MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = GameObject.Find("Continental").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = .8f;
			// The Arctic and Desert scripts lower this to 0.6 and 0.5.
			Lit.intensity = 1;

			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find ("Continental");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find ("Continental");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find ("Continental");
		}
	}
}
