/*
 * On Keypad3, Proton is left as the only active one of six launch objects. The camera orbit and
 * the spin, radius and scale controls are then aimed at the object named "Proton", with a minimum
 * distance of 0.1.
 */
using UnityEngine;
using ControlFreak2;

public class FindProton : MonoBehaviour {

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


		if (CF2Input.GetKeyDown(KeyCode.Keypad3)) {
			
			// Proton is switched on before the lookups, since GameObject.Find cannot see inactive
			// objects.
			Shuttle.SetActive (false);
			Ares1.SetActive (false);
			JupiterC.SetActive (false);
			Proton.SetActive (true);
			SaturnV.SetActive (false);
			PoliceBox.SetActive (false);

			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Proton").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.1f;
			
			OrbitControl.GetComponent <OrbitSpinControl>().Target = GameObject.Find("Proton");
			OrbitControl.GetComponent <OrbitRadiusControl>().Target = GameObject.Find("Proton");
			OrbitControl.GetComponent <ScaleControl>().Target = GameObject.Find("Proton");
			
			
		}
	
	}
}
