/*
 * Moves this spawner toward TargetObject at Speed units per second. Every 4.5 seconds it drops a
 * copy of ObsPrefeb at its current spot, and every 190 seconds it returns to the world origin.
 */
using UnityEngine;

public class ObstaclesHandles : MonoBehaviour {


	public GameObject TargetObject;
	public float Speed;

	public GameObject ObsPrefeb;

	void Start () {
		Invoke("ResetSpawn",190);
		Invoke("InsObstacle",4.5f);
	}

	void Update () { 
		float step=Speed * Time.deltaTime;
		transform.position=Vector3.MoveTowards(transform.position,TargetObject.transform.position,step);
	}
	void ResetSpawn(){
		Invoke("ResetSpawn",190);
		transform.position=new Vector3(0,0,0);
	}
	void InsObstacle(){
		Invoke("InsObstacle",4.5f);
		Instantiate(ObsPrefeb,transform.position,Quaternion.identity);
	}

}
