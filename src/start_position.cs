/*
 * Snaps this object to the main object's position each time it is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class start_position : MonoBehaviour {

	public GameObject main;

	void OnEnable () {
		transform.position = main.transform.position;
	}

	void Update () {

	}	
}
