/*
 * On a Keypad6 press, shows Chariklo, hides AsteroidBelt and RockyPlanet, and points the main
 * camera's orbit script at Chariklo with a minimum distance of 15.
 */
using UnityEngine;

public class FindChariklo : MonoBehaviour {
	
	public GameObject MainCamera;

	public GameObject AsteroidBelt;
	public GameObject Chariklo;
	public GameObject RockyPlanet;

	void Start () {
	
	}
	
	void Update () {
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad6))
		{
			AsteroidBelt.SetActive(false);
			Chariklo.SetActive(true);
			RockyPlanet.SetActive(false);
			MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = GameObject.Find("Chariklo").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 15;
		}
	}
}
