/*
 * On Keypad3, MER is hidden and Curiosity is shown. The camera orbit and the spin, radius and
 * scale controls are then aimed at the object named "Curiosity", with a minimum distance of 0.2.
 */
using UnityEngine;
using ControlFreak2;

public class FindCuriosity : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject OrbitControl;
	public GameObject MER;
	public GameObject Curiosity;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {


		if (CF2Input.GetKeyDown(KeyCode.Keypad3)) {
			
			MER.SetActive (false);
			// Curiosity is activated before the lookups because GameObject.Find returns only
			// active objects.
			Curiosity.SetActive (true);

			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Curiosity").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.2f;
			
			OrbitControl.GetComponent <OrbitSpinControl>().Target = GameObject.Find("Curiosity");
			OrbitControl.GetComponent <OrbitRadiusControl>().Target = GameObject.Find("Curiosity");
			OrbitControl.GetComponent <ScaleControl>().Target = GameObject.Find("Curiosity");
			

		}
	
	}
}
