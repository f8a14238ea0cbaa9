/*
 * On Keypad1, Truck is left as the only active one of five vehicles, and all five are lifted by
 * 0.05 on their local y axis. The SgtSimpleOrbit component is disabled on Snowny and enabled on
 * the other four bodies. The camera orbit and the spin, radius and scale controls are then aimed
 * at "Truck", with a minimum distance of 0.2.
 */
using UnityEngine;
using ControlFreak2;

public class FindTruck : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject OrbitControl;
	public GameObject Scout;
	public GameObject Truck;
	public GameObject TruckBox;
	public GameObject TruckLab;
	public GameObject TruckTank;
	public GameObject Sandy;
	public GameObject Rigid;
	public GameObject Snowny;
	public GameObject EarthLike;
	public GameObject DarkLike;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	


		if (CF2Input.GetKeyDown(KeyCode.Keypad1)) {
			
			Scout.SetActive (false);
			Truck.SetActive (true);
			TruckBox.SetActive (false);
			TruckLab.SetActive (false);
			TruckTank.SetActive (false);


			// The lift is in local space and is never undone, so each press adds 0.05; four
			// presses move each vehicle up 0.2, hidden ones included.
			Scout.transform.Translate (0f, 0.05f, 0f);
			Truck.transform.Translate (0f, 0.05f, 0f);
			TruckBox.transform.Translate (0f, 0.05f, 0f);
			TruckLab.transform.Translate (0f, 0.05f, 0f);
			TruckTank.transform.Translate (0f, 0.05f, 0f);

			// Snowny is the one body whose orbit stops for Truck; the other four are re-enabled in
			// case an earlier press turned them off.
			Sandy.GetComponent<SgtSimpleOrbit>().enabled = true;
			Rigid.GetComponent<SgtSimpleOrbit>().enabled = true;
			Snowny.GetComponent<SgtSimpleOrbit>().enabled = false;
			EarthLike.GetComponent<SgtSimpleOrbit>().enabled = true;
			DarkLike.GetComponent<SgtSimpleOrbit>().enabled = true;

			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Truck").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.2f;
			
			OrbitControl.GetComponent <OrbitSpinControl>().Target = GameObject.Find("Truck");
			OrbitControl.GetComponent <OrbitRadiusControl>().Target = GameObject.Find("Truck");
			OrbitControl.GetComponent <ScaleControl>().Target = GameObject.Find("Truck");
			
			
		}
	
	}
}
