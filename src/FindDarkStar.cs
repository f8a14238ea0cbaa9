/*
 * On a Keypad3 press, activates DarkStar and hides Arcturus, ProximaCentauri, Sirius and
 * VYCanisMajoris. It then aims the camera orbit script (minimum distance 3) and the three controls
 * on OrbitControl at the object named DarkStar.
 */
using UnityEngine;

public class FindDarkStar : MonoBehaviour {
	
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
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad3))
		{
			Arcturus.SetActive(false);
			DarkStar.SetActive(true);
			ProximaCentauri.SetActive(false);
			Sirius.SetActive(false);
			VYCanisMajoris.SetActive(false);
			MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = GameObject.Find("DarkStar").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 3;

			// FindArcturus toggles these same star fields on Keypad6, so the two scripts swap
			// which star is visible.
			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find ("DarkStar");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find ("DarkStar");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find ("DarkStar");
		}
	}
}
