/*
 * Each frame this moves the object toward target_Cube at speed units per second. Every 15 seconds
 * it snaps the object back to Start_position_Cube, so the run repeats.
 */
using UnityEngine;

public class Moving_Object : MonoBehaviour {

	public float speed;
	public GameObject target_Cube;
	public GameObject Start_position_Cube;

	public GameObject Turbo;
	// Use this for initialization
	void Start () { 
		Invoke("Again",15f);
	}


	void GamePlay(){
		Application.LoadLevel(2);
	}
	
	void Again(){
		// Rescheduling first keeps the reset repeating for the object's lifetime.
		Invoke("Again",15f);
		transform.position=Start_position_Cube.transform.position;
	}
	// Update is called once per frame
	void Update () { 
		float step=speed * Time.deltaTime;
		transform.position=Vector3.MoveTowards(transform.position,target_Cube.transform.position,step);

	}
}
