/*
 * On Keypad3, the Apollo object is shown and LunarRover is hidden. The camera orbit and the spin,
 * radius and scale controls are then aimed at the object named "Apollo", with a minimum distance
 * of 0.2.
 */
using UnityEngine;
using ControlFreak2;

public class FindApollo : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject OrbitControl;
	public GameObject Apollo;
	public GameObject LunarRover;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {


		if (CF2Input.GetKeyDown(KeyCode.Keypad3)) {
			
			// Activation comes before the lookups because GameObject.Find ignores inactive
			// objects.
			Apollo.SetActive (true);
			LunarRover.SetActive (false);
			
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Apollo").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.2f;
			
			OrbitControl.GetComponent <OrbitSpinControl>().Target = GameObject.Find("Apollo");
			OrbitControl.GetComponent <OrbitRadiusControl>().Target = GameObject.Find("Apollo");
			OrbitControl.GetComponent <ScaleControl>().Target = GameObject.Find("Apollo");
			
			
			
		}
	
	}
}
