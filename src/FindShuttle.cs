/*
 * On Keypad2, Shuttle is left as the only active one of six launch objects. The camera orbit and
 * the spin, radius and scale controls are then aimed at the object named "SpaceShuttle", with a
 * minimum distance of 0.1.
 */
using UnityEngine;
using ControlFreak2;

public class FindShuttle : MonoBehaviour {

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
	



		if (CF2Input.GetKeyDown(KeyCode.Keypad2)) {

			// All six flags are written so that the previous selection is hidden before the active
			// object is looked up by name.
			Shuttle.SetActive (true);
			Ares1.SetActive (false);
			JupiterC.SetActive (false);
			Proton.SetActive (false);
			SaturnV.SetActive (false);
			PoliceBox.SetActive (false);

			// The searched name, "SpaceShuttle", differs from the field name Shuttle; that object
			// must be active after the lines above.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("SpaceShuttle").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.1f;

			OrbitControl.GetComponent <OrbitSpinControl>().Target = GameObject.Find("SpaceShuttle");
			OrbitControl.GetComponent <OrbitRadiusControl>().Target = GameObject.Find("SpaceShuttle");
			OrbitControl.GetComponent <ScaleControl>().Target = GameObject.Find("SpaceShuttle");
			
		}
	
	}
}
