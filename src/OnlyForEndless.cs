using UnityEngine;

public class OnlyForEndless : MonoBehaviour {
	GameObject Player;
	GameObject Spawner;

	public GameObject PlayerPosition;
	public GameObject SpawningPosition;

	public GameObject Blur;
	// Use this for initialization
	void Start () { 
		Player=GameObject.FindWithTag("Player");
		Spawner=GameObject.Find("Spawn");
		Blur.SetActive(false);
	}
	void Off_Blur(){
		Blur.SetActive(false);
	}
	void OnTriggerEnter(Collider col){
		if(col.transform.tag=="Player"){
			Blur.SetActive(true);
			Invoke("Off_Blur",1.5f);

			// Both objects are looked up once in Start. When the player enters this trigger, the
			// player and the "Spawn" object jump to their set positions and Blur shows for 1.5
			// seconds.
			Player.transform.position=PlayerPosition.transform.position;
			Spawner.transform.position=SpawningPosition.transform.position;
		} 
	}
}
