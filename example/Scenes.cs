// The scenes that src/ loads, built in code as Unity would load them from its scene files: the one
// place that knows their layout. Objects that would carry art are blank objects.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	static readonly Dictionary<string, Action> levels = new Dictionary<string, Action> {
		{ "0", Menu },
		{ "1", Shop },
		{ "Endless", Play },
		{ "TimeTrail", Play },
		{ "Fiting", Play },
	};

	/// <summary>
	/// The object that carries the loaded scene's screen script, whose methods the buttons call.
	/// </summary>
	public static GameObject Screen;

	/// <summary>
	/// Unloads the scene, builds the level (0 the menu, 1 the shop, "Endless", "TimeTrail" or
	/// "Fiting" the play scene), runs its first frame, of no length, so that it stands as its
	/// scripts' Start leave it, and prints its name.
	/// </summary>
	public static void Load(string level)
	{
		Action build;
		if (!levels.TryGetValue(level, out build)) throw new ArgumentException("no level " + level);
		StandInEngine.UnloadScene();
		Screen = null;
		build();
		StandInEngine.RunFrame(0);
		Console.WriteLine("loaded level " + level);
	}

	/// <summary>
	/// Loads the level that a script asked for, if any.
	/// </summary>
	public static void LoadRequested()
	{
		string level = Application.requestedLevel;
		if (level == null) return;
		Application.requestedLevel = null;
		Load(level);
	}

	static void Menu()
	{
		Main_Menu_Script menu = Wire<Main_Menu_Script>(5);
		GameObject score = new GameObject("Score");
		menu.Score = score.AddComponent<Text>();
		score.AddComponent<Animator>();
		Hide(menu.Buttons);
		Hide(menu.Info_Panel, menu.Turbo, menu.temp_cam, menu.Env_Selection_Panel, menu.PopupSoon);
	}

	static void Shop()
	{
		reverse_forward_character shop = Wire<reverse_forward_character>(8, 7, 7, 6);
		foreach (GameObject button in shop.WatchvedioBtn) {
			button.AddComponent<Text>();
		}
		Hide(shop.Characters.Skip(1).Concat(shop.Bikers).Concat(shop.LockBtn).Concat(shop.WatchvedioBtn).ToArray());
		Hide(shop.locks, shop.Bikeswatchvedio, shop.biker_Panel);
		// The store buttons, whose object PurchaseIAP takes.
		for (int rider = 2; rider <= 8; rider++) {
			new GameObject("character" + rider);
		}
		new GameObject("RemoveAds");
	}

	static void Play()
	{
		GameObject player = At("Player", 0, 1, 0);
		player.tag = "Player";
		player.AddComponent<Collider>();

		ObstaclesHandles obstacles = new GameObject("Spawn").AddComponent<ObstaclesHandles>();
		obstacles.TargetObject = At("SpawnTarget", 0, 0, 10000);
		obstacles.Speed = 20;
		obstacles.ObsPrefeb = new GameObject("Obstacle");

		Moving_Object traffic = At("Traffic", 3, 0, 0).AddComponent<Moving_Object>();
		traffic.speed = 10;
		traffic.target_Cube = At("TrafficTarget", 3, 0, 100);
		traffic.Start_position_Cube = At("TrafficStart", 3, 0, 0);

		simple_move powerUps = At("PowerUpCarrier", -3, 0, 0).AddComponent<simple_move>();
		powerUps.speed = 5;
		powerUps.cube_move_to = At("PowerUpTarget", -3, 0, 500);
		powerUps.prefeb_power = new GameObject("PowerUp");

		OnlyForEndless reset = At("ResetTrigger", 0, 0, 900).AddComponent<OnlyForEndless>();
		reset.PlayerPosition = At("PlayerStart", 0, 1, 10);
		reset.SpawningPosition = At("SpawnStart", 0, 0, 60);
		reset.Blur = new GameObject("Blur");

		triiger_two road = At("RoadTrigger", 0, 0, 400).AddComponent<triiger_two>();
		road.env1 = new GameObject("Road");

		new GameObject("Helicopter").AddComponent<rotate_heli>();
		new GameObject("Camera").AddComponent<start_position>().main = player;
	}

	/// <summary>
	/// Puts screen script T on the scene's screen object and gives each of its GameObject fields
	/// an object named after the field; the array fields, in their order, get that many objects
	/// each, named Field[0], Field[1] and so on.
	/// </summary>
	static T Wire<T>(params int[] arrayLengths) where T : MonoBehaviour, new()
	{
		Screen = new GameObject(typeof(T).Name);
		T script = Screen.AddComponent<T>();
		int array = 0;
		foreach (FieldInfo field in typeof(T).GetFields()) {
			if (field.FieldType == typeof(GameObject)) {
				field.SetValue(script, new GameObject(field.Name));
			}
			else if (field.FieldType == typeof(GameObject[])) {
				field.SetValue(script, Enumerable.Range(0, arrayLengths[array++]).Select(i => new GameObject(field.Name + "[" + i + "]")).ToArray());
			}
		}
		return script;
	}

	static GameObject At(string name, float x, float y, float z)
	{
		GameObject placed = new GameObject(name);
		placed.transform.position = new Vector3(x, y, z);
		return placed;
	}

	static void Hide(params GameObject[] objects)
	{
		foreach (GameObject hidden in objects) {
			hidden.SetActive(false);
		}
	}
}
