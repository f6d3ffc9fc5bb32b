using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static, as Unity's is, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the example as a player would, and reads the scene that it shows.
/// </summary>
static class Scene
{
	/// <summary>
	/// Carries out the example's command lines and returns what they printed.
	/// </summary>
	public static string Run(params string[] lines)
	{
		TextWriter console = Console.Out;
		StringWriter printed = new StringWriter();
		Console.SetOut(printed);
		try {
			foreach (string line in lines) {
				Program.Run(line);
			}
		}
		finally {
			Console.SetOut(console);
		}
		return printed.ToString();
	}

	public static GameObject Object(string name)
	{
		return GameObject.Find(name);
	}

	public static bool Shown(string name)
	{
		return Object(name).activeSelf;
	}

	/// <summary>
	/// The names of the shown objects among Field[0], Field[1], ...
	/// </summary>
	public static string[] ShownOf(string field)
	{
		return StandInEngine.objects.Where(o => o.name.StartsWith(field + "[") && o.activeSelf).Select(o => o.name).ToArray();
	}

	public static Vector3 Position(string name)
	{
		return Object(name).transform.position;
	}
}
