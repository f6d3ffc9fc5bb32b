/*
 * Runs the main menu. Start hides the mode and play panels, resets the time scale, reads the saved
 * coin total and starts a timed chain that reveals the five menu buttons one after another. Update
 * counts the Score text up toward that total, then turns on its Animator and the system object.
 * Mode buttons store the chosen mode under the "GameMode" key. GameModePlay then shows the
 * transition camera and Turbo, and two seconds later Play_Game reads the key back to load a scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class Main_Menu_Script : MonoBehaviour {


	public GameObject Info_Panel;
	public GameObject Main_Menu;
	public GameObject Turbo;
	public GameObject[] Buttons;
	public GameObject Main_Cam;
	public GameObject temp_cam;
	int coins;
	float timer;
	public Text Score;
	bool show;
	public GameObject system;
	public GameObject on_Off_Music;
	bool switch_volume_Music_Off=false;
	bool switch_volume=false;

	public GameObject GameModes;
	public GameObject GameModeBackButton;
	public GameObject GameModePlayButton;
	public GameObject Env_Selection_Panel;

	public GameObject PopupSoon;
	public GameObject ClosePopuspBtn;
	
	void Start () {
		GameModePlayButton.SetActive(false);
		GameModes.SetActive(false);
		system.SetActive(false);
		// Invoke delays and the Update count-up both use scaled time, so a scale of 0 would stall
		// them.
		Time.timeScale=1; 
		// GetInt returns 0 if "coin" was never saved, and the count-up then ends on the first
		// frame.
		coins=   PlayerPrefs.GetInt("coin");
		show=true;
		Debug.Log(coins);
		timer=0;
		Main_Menu.SetActive(true);
		Invoke("Startup",0.1f);
	}

	public void Shop(){
		Application.LoadLevel(1);
	}

	public void Mode_one(){
		GameModePlayButton.SetActive(true); 
		// The mode goes into PlayerPrefs rather than a field because Play_Game reads it back from
		// there.
		PlayerPrefs.SetInt("GameMode",1);
	}
	public void Mode_two(){
		Env_Selection_Panel.SetActive(true);
		GameModes.SetActive(false);
		GameModePlayButton.SetActive(true); 
		PlayerPrefs.SetInt("GameMode",2); 
	}
	public void Mode_three(){
		PopupSoon.SetActive(true); 
	}
	public void Mode_four(){
		GameModePlayButton.SetActive(true); 
		PlayerPrefs.SetInt("GameMode",4); 
	}

	public void GameModePlay(){
		temp_cam.SetActive(true);
		Turbo.SetActive(true);
		// The two-second delay keeps the temp camera and Turbo on screen before the scene changes.
		Invoke("Play_Game",2f);
	}
	public void BackGameMode(){
		Main_Menu.SetActive(true);
		GameModes.SetActive(false); 
	}

	public void Play_Game_Button(){
		Main_Menu.SetActive(false);
		GameModes.SetActive(true); 
	}
	/// <summary>
	/// Startup, SecondButton, ThirdButton, FourthButton and FifthButton reveal Buttons 0 to 4 at
	/// 0.1 s steps, so Buttons needs at least five elements.
	/// </summary>
	void Startup(){
    	Buttons[0].SetActive(true);
		Invoke("SecondButton",0.1f);
	}
	void SecondButton(){
		Buttons[1].SetActive(true);
		Invoke("ThirdButton",0.1f);
	}
	void ThirdButton(){
		Buttons[2].SetActive(true);
		Invoke("FourthButton",0.1f);
	}
	void FourthButton(){
		Buttons[3].SetActive(true);
		Invoke("FifthButton",0.1f);
	}
	void FifthButton(){
		Buttons[4].SetActive(true);
	}
	public void ClosePopup(){
		PopupSoon.SetActive(false);
	}
	public void share(){
		Application.OpenURL("https://play.google.com/store/search?q=syretor&hl=en");
	}
	void Play_Game(){
		// Values 1, 2 and 4 each load a named scene; any other value loads nothing.
		if(PlayerPrefs.GetInt("GameMode")==1){
			Application.LoadLevel("Endless"); 
		}else if(PlayerPrefs.GetInt("GameMode")==2){
			Application.LoadLevel("TimeTrail"); 
		}
		else if(PlayerPrefs.GetInt("GameMode")==3){
		}
		else if(PlayerPrefs.GetInt("GameMode")==4){
			Application.LoadLevel("Fiting"); 
		}
		else {
		}
	}

	void Update () {
		if(show){
			// The timer rises 15 per second and is truncated for display. With 30 coins, Score
			// shows 0 up to 29 over about two seconds.
			if(timer<coins){
				timer+=Time.deltaTime*15;
				Score.text=((int)(timer))+string.Empty;
				Score.GetComponent<Animator>().enabled=(false);
			}
		}
		else {
			
		} 
		// This check sits outside the show test, so it runs every frame once the total is reached.
		if(timer>=coins) { 
			Score.GetComponent<Animator>().enabled=(true);
			system.SetActive(true); 
			show=false;
		}
	
	}
	/// <summary>
	/// All five buttons are hidden here so that the Startup chain started by On_Press_Back can
	/// reveal them again in order.
	/// </summary>
	public void On_Press(){ 
		Buttons[0].SetActive(false);
		Buttons[1].SetActive(false);
		Buttons[2].SetActive(false);
		Buttons[3].SetActive(false);
		Buttons[4].SetActive(false);
		Info_Panel.SetActive(true);
		Main_Menu.SetActive(false);
		
	}
	public void On_Press_Back(){
		Info_Panel.SetActive(false);
		Main_Menu.SetActive(true);
		Invoke("Startup",0.1f);
		
	}
	public void Volume_Off(){
		// The first call mutes all audio and the next restores full volume.
		switch_volume=!switch_volume; 
		if(switch_volume){
			AudioListener.volume=0;
		}else {
			AudioListener.volume=1;
		}
		
	}
	public void Music_Off(){
		// The first call hides on_Off_Music and the next shows it again.
		switch_volume_Music_Off=!switch_volume_Music_Off; 
		if(switch_volume_Music_Off){
			on_Off_Music.SetActive(false);
		}else {
			on_Off_Music.SetActive(true);
		} 

	}
}
