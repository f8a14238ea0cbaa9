/*
 * On Keypad0, Apollo is hidden and LunarRover is shown. The camera orbit and the spin, radius and
 * scale controls are then aimed at the object named "LunarRoverUnity", with a minimum distance of
 * 0.2.
 */
using UnityEngine;
using ControlFreak2;

public class FindRover : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject OrbitControl;
	public GameObject Apollo;
	public GameObject LunarRover;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {


		if (CF2Input.GetKeyDown(KeyCode.Keypad0)) {
			
			Apollo.SetActive (false);
			LunarRover.SetActive (true);
			
			// The name searched, "LunarRoverUnity", is not the field name; that object must be
			// active once the flags above are set.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("LunarRoverUnity").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.2f;
			
			OrbitControl.GetComponent <OrbitSpinControl>().Target = GameObject.Find("LunarRoverUnity");
			OrbitControl.GetComponent <OrbitRadiusControl>().Target = GameObject.Find("LunarRoverUnity");
			OrbitControl.GetComponent <ScaleControl>().Target = GameObject.Find("LunarRoverUnity");
			
			
		}
	
	}
}
