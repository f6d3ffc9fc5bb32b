using UnityEngine;

public class triiger_two : MonoBehaviour {

	public GameObject env1;
	public float Distance;

	// Use this for initialization
	void Start () {
		// Overwrites any Inspector value for Distance when the scene starts.
		Distance = 14082.268f;
	}

	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "Player") {
			ResetEnvironment ();
		}
	}

	void Enviro2(){
		// Translate moves along env1's local Z, so its rotation decides the direction.
		env1.transform.Translate(0, 0,  Distance);
	}

	// Update is called once per frame
	void Update () {
		
	}


	void ResetEnvironment(){
		// The 4 second delay lets the player clear the section before it jumps ahead; each Player
		// entry schedules one move.
		Invoke ("Enviro2", 4);
	}
}
