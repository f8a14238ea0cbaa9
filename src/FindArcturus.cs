/*
 * On a Keypad6 press, activates Arcturus and hides the other four stars. It aims the camera's
 * orbit script (minimum distance 3) and the OrbitSpinControl, OrbitRadiusControl and ScaleControl
 * scripts on OrbitControl at the object named Arcturus.
 */
using UnityEngine;

public class FindArcturus : MonoBehaviour {
	
	public GameObject MainCamera;

	public GameObject OrbitControl;

	public GameObject Arcturus;
	public GameObject DarkStar;
	public GameObject ProximaCentauri;
	public GameObject Sirius;
	public GameObject VYCanisMajoris;

	void Start () {
	
	}
	
	void Update () {
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad6))
		{
			Arcturus.SetActive(true);
			DarkStar.SetActive(false);
			ProximaCentauri.SetActive(false);
			Sirius.SetActive(false);
			VYCanisMajoris.SetActive(false);
			// GameObject.Find skips inactive objects, so these lookups come after the SetActive
			// calls.
			MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = GameObject.Find("Arcturus").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 3;

			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find ("Arcturus");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find ("Arcturus");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find ("Arcturus");
		}
	}
}
