// A stand-in for Unity (not Unity itself): the scene and the frame loop that Unity runs inside
// itself. Unity has no such public call, so these are the stand-in's own names; the host (the
// example) calls them.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class StandInEngine
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<(MonoBehaviour behaviour, string method, double due)> invokes = new List<(MonoBehaviour, string, double)>();
		internal static double now;

		/// <summary>
		/// The objects of the loaded scene, shown or hidden, in the order they were made.
		/// </summary>
		public static IReadOnlyList<GameObject> objects { get { return scene; } }

		/// <summary>
		/// Runs one frame of that many seconds: game time moves on by it, scaled by
		/// Time.timeScale; behaviours of shown objects get OnEnable if they have not had it since
		/// they were shown, Start before their first Update, then Update; then the Invokes that are
		/// due are called, earliest first.
		/// </summary>
		public static void RunFrame(float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			now += Time.deltaTime;
			foreach (MonoBehaviour behaviour in Live().Where(b => !b.enableSent)) {
				behaviour.SendOnEnable();
			}
			foreach (MonoBehaviour behaviour in Live().Where(b => !b.started)) {
				behaviour.started = true;
				behaviour.Send("Start");
			}
			foreach (MonoBehaviour behaviour in Live().Where(b => b.started)) {
				behaviour.Send("Update");
			}
			while (invokes.Any(i => i.due <= now)) {
				var next = invokes.Where(i => i.due <= now).MinBy(i => i.due);
				invokes.Remove(next);
				next.behaviour.Send(next.method);
			}
		}

		/// <summary>
		/// Unloads the scene: its objects are gone and their pending Invokes dropped.
		/// </summary>
		public static void UnloadScene()
		{
			scene.Clear();
			invokes.Clear();
		}

		static List<MonoBehaviour> Live()
		{
			return scene.Where(o => o.activeSelf).SelectMany(o => o.Behaviours()).ToList();
		}
	}
}
