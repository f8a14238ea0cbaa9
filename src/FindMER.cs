/*
 * On Keypad0, MER is shown and Curiosity is hidden. The camera orbit and the spin, radius and
 * scale controls are then aimed at the object named "MarsRover", with a minimum distance of 0.2.
 */
using UnityEngine;
using ControlFreak2;

public class FindMER : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject OrbitControl;
	public GameObject MER;
	public GameObject Curiosity;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {


		if (CF2Input.GetKeyDown(KeyCode.Keypad0)) {
			
			MER.SetActive (true);
			Curiosity.SetActive (false);

			// The lookups use the name "MarsRover", not the MER field, so they find whatever
			// active object carries that name.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("MarsRover").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.2f;
			
			OrbitControl.GetComponent <OrbitSpinControl>().Target = GameObject.Find("MarsRover");
			OrbitControl.GetComponent <OrbitRadiusControl>().Target = GameObject.Find("MarsRover");
			OrbitControl.GetComponent <ScaleControl>().Target = GameObject.Find("MarsRover");
			

		}
	}
}
