// The start: plays the engine's part for the scripts in src/, through the Unity stand-in in stubs/.
// It opens the menu, reads one command a line until the input ends, then saves PlayerPrefs as
// Unity does on quit.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	const float Frame = 1f / 60;

	static void Main()
	{
		Scenes.Load("0");
		for (string line = Console.ReadLine(); line != null; line = Console.ReadLine()) {
			Run(line);
		}
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Carries out one command: wait SECONDS, click METHOD [NAME], touch NAME or show. A line that
	/// cannot be read, or a name that the scene lacks, prints a one-line error.
	/// </summary>
	public static void Run(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		try {
			switch (words[0]) {
			case "wait":
				for (int frames = (int)Math.Round(float.Parse(words[1], CultureInfo.InvariantCulture) * 60); frames > 0; frames--) {
					StandInEngine.RunFrame(Frame);
					Scenes.LoadRequested();
				}
				break;
			case "click":
				// What a UI button does: calls the screen script's method, with the clicked object.
				Scenes.Screen.SendMessage(words[1], words.Length > 2 ? Find(words[2]) : null);
				break;
			case "touch":
				Find(words[1]).SendMessage("OnTriggerEnter", GameObject.FindWithTag("Player").GetComponent<Collider>());
				break;
			case "show":
				Show();
				break;
			default:
				throw new FormatException("unknown command: " + line);
			}
			Scenes.LoadRequested();
		}
		catch (Exception e) {
			Console.WriteLine("error: " + e.Message);
		}
	}

	static GameObject Find(string name)
	{
		GameObject found = GameObject.Find(name);
		if (found == null) throw new ArgumentException("no object named " + name);
		return found;
	}

	/// <summary>
	/// Prints the scene as a screen would show it, and the audio volume.
	/// </summary>
	static void Show()
	{
		foreach (GameObject shown in StandInEngine.objects) {
			string line = shown.name + (shown.activeSelf ? " shown" : " hidden");
			Vector3 position = shown.transform.position;
			if (position.x != 0 || position.y != 0 || position.z != 0) line += " at " + position;
			if (Math.Abs(shown.transform.rotation.w) < 0.99999f) line += " turned " + shown.transform.rotation;
			Text text = shown.GetComponent<Text>();
			if (text != null) line += " text \"" + text.text.Replace("\n", "\\n") + "\"";
			Console.WriteLine(line);
		}
		Console.WriteLine("volume " + AudioListener.volume);
	}
}
