/*
 * Waits Seconds after the component starts, then deactivates the Trigger object once.
 */
using UnityEngine;
using System.Collections;

public class DisableObjectTimed : MonoBehaviour {
	
	public GameObject Trigger;
	public float Seconds = 10.0f;

	IEnumerator Start () {
		yield return new WaitForSeconds(Seconds);	
		Trigger.SetActive(false);
	}

	void Update () {
		
	}
}
