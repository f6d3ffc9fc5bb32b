// A stand-in for Unity (not Unity itself): the engine's static services that src/ calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>
		/// Game time of the last frame, scaled by timeScale.
		/// </summary>
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1;
	}

	/// <summary>
	/// Values live in memory; Save writes them to PlayerPrefs.txt in the working folder, one
	/// key=value a line, and that file is read back on first use.
	/// </summary>
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";
		static Dictionary<string, int> values;

		static Dictionary<string, int> Values()
		{
			if (values == null) {
				values = new Dictionary<string, int>();
				if (File.Exists(FileName)) {
					foreach (string line in File.ReadAllLines(FileName)) {
						int split = line.LastIndexOf('=');
						values[line.Substring(0, split)] = int.Parse(line.Substring(split + 1));
					}
				}
			}
			return values;
		}

		public static int GetInt(string key)
		{
			int value;
			return Values().TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			Values()[key] = value;
		}

		public static void Save()
		{
			File.WriteAllLines(FileName, Values().Select(pair => pair.Key + "=" + pair.Value));
		}
	}

	public static class Application
	{
		/// <summary>
		/// The level that a script asked for last, by build index or name, until the host loads it.
		/// </summary>
		public static string requestedLevel;

		public static void LoadLevel(int index)
		{
			requestedLevel = index.ToString();
		}

		public static void LoadLevel(string name)
		{
			requestedLevel = name;
		}

		/// <summary>
		/// There is no browser: prints the address.
		/// </summary>
		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class AudioListener
	{
		public static float volume { get; set; } = 1;
	}
}
