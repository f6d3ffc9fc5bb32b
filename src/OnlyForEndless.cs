using UnityEngine;

public class OnlyForEndless : MonoBehaviour {
	GameObject Player;
	GameObject Spawnnwer;

	public GameObject PlayerPosition;
	public GameObject SpawningPosition;

	public GameObject Blur;
	// Use this for initialization
	void Start () { 
		// Both objects are looked up once, so a "Player" tag and a "Spawn" object must exist when
		// Start runs.
		Player=GameObject.FindWithTag("Player");
		Spawnnwer=GameObject.Find("Spawn");
		Blur.SetActive(false);
	}
	void OFF_bLUR(){
		Blur.SetActive(false);
	}
	void OnTriggerEnter(Collider col){
		if(col.transform.tag=="Player"){
			Blur.SetActive(true);
			Invoke("OFF_bLUR",1.5f);

			// Sends the player and the spawner back together and shows the blur for 1.5 seconds.
			Player.transform.position=PlayerPosition.transform.position;
			Spawnnwer.transform.position=SpawningPosition.transform.position;
		} 
	}
}
