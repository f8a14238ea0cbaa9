/*
 * On an H key press, points the main camera's orbit script at the object named Astronaut with a
 * very small minimum distance of 0.0111, and retargets the spin, radius and scale controls to it.
 */
using UnityEngine;

public class FindAstronaut : MonoBehaviour {

	public GameObject MainCamera;

	public GameObject OrbitControl;

	void Start () {
	
	}
	
	void Update () {
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.H))
		{
			MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = GameObject.Find("Astronaut").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.0111f;

			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find ("Astronaut");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find ("Astronaut");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find ("Astronaut");
		}
	}
}
