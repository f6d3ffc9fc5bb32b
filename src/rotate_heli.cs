using UnityEngine;

public class rotate_heli : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Turns 180 degrees per second about Y, negated so the spin runs the other way; frame-rate
		// independent.
		transform.Rotate (0, (180 * Time.deltaTime) * -1, 0);
	}
}
