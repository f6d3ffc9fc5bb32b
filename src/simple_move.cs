/*
 * Moves toward a target at constant speed while periodically spawning a power prefab.
 */
using UnityEngine;

public class simple_move : MonoBehaviour {

	public GameObject cube_move_to;
	public float speed;
	public GameObject prefeb_power;

	// Use this for initialization
	void Start () {
		Invoke ("power_ins", 30);
	}
	
	// Update is called once per frame
	void Update () {
		float step = speed * Time.deltaTime;
		transform.position = Vector3.MoveTowards(transform.position, cube_move_to.transform.position, step);
	}

	void power_ins(){
		// Rescheduling here repeats the spawns at 30, 110, 190 seconds and onward.
		Invoke ("power_ins", 80);
		Instantiate(prefeb_power, transform.position, Quaternion.identity);
	}
}
