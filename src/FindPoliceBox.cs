/*
 * On Keypad6, PoliceBox is left as the only active one of six objects. The camera orbit and the
 * spin, radius and scale controls are then aimed at the object named "Police Box", with a minimum
 * distance of 0.05.
 */
using UnityEngine;
using ControlFreak2;

public class FindPoliceBox : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject OrbitControl;
	public GameObject Shuttle;
	public GameObject Ares1;
	public GameObject JupiterC;
	public GameObject Proton;
	public GameObject SaturnV;
	public GameObject  PoliceBox;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		
		if (CF2Input.GetKeyDown(KeyCode.Keypad6)) {
			
			// All six flags are written on each press, so the previous selection never stays
			// visible.
			Shuttle.SetActive (false);
			Ares1.SetActive (false);
			JupiterC.SetActive (false);
			Proton.SetActive (false);
			SaturnV.SetActive (false);
			PoliceBox.SetActive (true);

			// The searched name contains a space, "Police Box", unlike the field PoliceBox; Find
			// needs an exact match.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Police Box").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.05f;
			
			OrbitControl.GetComponent <OrbitSpinControl>().Target = GameObject.Find("Police Box");
			OrbitControl.GetComponent <OrbitRadiusControl>().Target = GameObject.Find("Police Box");
			OrbitControl.GetComponent <ScaleControl>().Target = GameObject.Find("Police Box");
			
			
		}
	
	}
}
