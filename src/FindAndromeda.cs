/*
 * On a Keypad6 press, leaves Andromeda as the only active one of the five galaxy and nebula
 * objects and sets the main camera's orbit target to it with a minimum distance of 4.5.
 */
using UnityEngine;

public class FindAndromeda : MonoBehaviour {
	
	public GameObject MainCamera;

	public GameObject MilkyWay;
	public GameObject MilkyWay2;
	public GameObject RingNebula;
	public GameObject Andromeda;
	public GameObject Hoag;

	void Start () {
	
	}
	
	void Update () {
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad6))
		{
			MilkyWay.SetActive(false);
			MilkyWay2.SetActive(false);
			RingNebula.SetActive(false);
			Andromeda.SetActive(true);
			Hoag.SetActive(false);
			MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = GameObject.Find("Andromeda").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 4.5f;
		}
	}
}
