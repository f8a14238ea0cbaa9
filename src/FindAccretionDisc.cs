/*
 * On a Keypad3 press read through ControlFreak2, shows AccretionDisc, hides PulsarStar and
 * SunAccretion, and points the main camera's orbit script at the object named Accretion Disc, no
 * closer than 11.
 */
using UnityEngine;

public class FindAccretionDisc : MonoBehaviour {
	
	public GameObject MainCamera;

	public GameObject AccretionDisc;
	public GameObject PulsarStar;
	public GameObject SunAccretion;

	void Start () {
	
	}
	
	void Update () {
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad3))
		{
			AccretionDisc.SetActive(true);
			PulsarStar.SetActive(false);
			SunAccretion.SetActive(false);
			MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = GameObject.Find("Accretion Disc").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 11;
		}
	}
}
