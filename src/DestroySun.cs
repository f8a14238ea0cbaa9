/*
 * When this object collides with one tagged Sun, it destroys that object, spawns the Explosion
 * prefab at its own position and rotation, and destroys each assigned solar-system body. It then
 * points the main camera's orbit script at the spawned explosion and switches off the launch
 * interface and LaunchControl's toggle.
 */
using UnityEngine;

public class DestroySun : MonoBehaviour {
	public GameObject Explosion;
	public GameObject MainCamera;

	public GameObject Launch;
	public GameObject LaunchCursor;
	public GameObject Search;
	public GameObject Bool;

	public GameObject Mercury;
	public GameObject Venus;
	public GameObject Earth;      
	public GameObject Mars;
	public GameObject Ceres;
	public GameObject AsteroidBelt;
	public GameObject Jupiter;
	public GameObject Saturn;
	public GameObject Uranus;
	public GameObject Neptune;
	public GameObject Pluto;
	public GameObject Haumea;
	public GameObject KupiterBelt;
	public GameObject MakeMake;
	public GameObject Eris;
	
	void OnCollisionEnter(Collision col){
		if (col.gameObject.tag == "Sun"){
			Destroy (col.gameObject); 
			Instantiate (Explosion, transform.position, transform.rotation);


			Destroy (Mercury);
			Destroy (Venus);
			Destroy (Earth);		
			Destroy (Mars);
			Destroy (Ceres);
			Destroy (AsteroidBelt);
			Destroy (Jupiter);
			Destroy (Saturn);
			Destroy (Uranus);
			Destroy (Neptune);
			Destroy (Pluto);
			Destroy (Haumea);
			Destroy (KupiterBelt);
			Destroy (MakeMake);
			Destroy (Eris);
			
			// Instantiate names its copy after the prefab plus "(Clone)", so this lookup finds the
			// new explosion only if the Explosion prefab is named Supernova.
			MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = GameObject.Find("Supernova(Clone)").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 20;
			Launch.SetActive (false);
			LaunchCursor.SetActive (false);
			Search.SetActive (false);
			Bool.GetComponent<LaunchControl>().LaunchToggle = false;
		}
	}
}
