/*
 * On a Keypad3 press, shows AsteroidBelt, hides Chariklo and RockyPlanet, and points the main
 * camera's orbit script at Asteroid Belt with a minimum distance of 15.
 */
using UnityEngine;

public class FindAsteroidBelt : MonoBehaviour {
	
	public GameObject MainCamera;

	public GameObject AsteroidBelt;
	public GameObject Chariklo;
	public GameObject RockyPlanet;

	void Start () {
	
	}
	
	void Update () {
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad3))
		{
			AsteroidBelt.SetActive(true);
			Chariklo.SetActive(false);
			RockyPlanet.SetActive(false);
			MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = GameObject.Find("Asteroid Belt").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 15;
		}
	}
}
