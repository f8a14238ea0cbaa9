/*
 * On a Keypad6 press, shows only Desert of the four planet variants and dims the assigned light to
 * 0.5. It aims the camera orbit script (minimum distance 0.8) and the spin, radius and scale
 * controls at Desert.
 */
using UnityEngine;

public class FindDesert : MonoBehaviour {
	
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

		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad6))
		{
			Artic.SetActive(false);
			Continental.SetActive(false);
			Desert.SetActive(true);
			Ring.SetActive(false);
			// Runs after the toggles because GameObject.Find skips inactive objects.
			MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = GameObject.Find("Desert").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = .8f;
			Lit.intensity = 0.5f;

			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find ("Desert");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find ("Desert");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find ("Desert");
		}
	}
}
