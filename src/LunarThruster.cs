/*
 * Keeps Effects active on every frame the H key is held, inactive otherwise.
 */
using UnityEngine;

public class LunarThruster : MonoBehaviour {

	public GameObject Effects;

	void Start () {
	
	}
	
	void Update () {
		if (ControlFreak2.CF2Input.GetKey(KeyCode.H))
		{
			Effects.SetActive(true);
		}
		else
		{
			Effects.SetActive(false);
		}
	}
}
