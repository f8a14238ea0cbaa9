/*
 * On a Keypad2 press, shows only the Arctic variant among the four planet objects and dims the
 * assigned light to 0.6. It points the camera orbit script and the spin, radius and scale control
 * scripts on OrbitControl at the object named Arctic.
 */
using UnityEngine;

public class FindArctic : MonoBehaviour {
	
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

		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad2))
		{
			Artic.SetActive(true);
			Continental.SetActive(false);
			Desert.SetActive(false);
			Ring.SetActive(false);
			MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = GameObject.Find("Arctic").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = .8f;

			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find ("Arctic");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find ("Arctic");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find ("Arctic");
			Lit.intensity = 0.6f;
		}
	}
	
}
