// A stand-in for Unity (not Unity itself): the components that src/ uses and the messages that the
// engine sends to behaviours by name.
using System.Reflection;

namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool enableSent;
		internal bool started;

		internal void SendOnEnable()
		{
			enableSent = true;
			Send("OnEnable");
		}

		/// <summary>
		/// Calls the method of that name after that many seconds of game time.
		/// </summary>
		public void Invoke(string methodName, float time)
		{
			StandInEngine.invokes.Add((this, methodName, StandInEngine.now + time));
		}

		/// <summary>
		/// Calls this behaviour's method of that name, public or not, as Unity sends its messages;
		/// false when it has none.
		/// </summary>
		internal bool Send(string methodName, object value = null)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null) return false;
			object[] arguments = method.GetParameters().Length == 0 ? null : new[] { value };
			method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, arguments, null);
			return true;
		}
	}

	public class Transform : Component
	{
		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; } = Quaternion.identity;

		/// <summary>
		/// Turns by these degrees about the object's own axes.
		/// </summary>
		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
		}

		/// <summary>
		/// Moves along the object's own axes, so its rotation decides the direction.
		/// </summary>
		public void Translate(float x, float y, float z)
		{
			position = position + rotation * new Vector3(x, y, z);
		}
	}

	public class Collider : Component
	{
	}

	public class Animator : Behaviour
	{
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text { get; set; } = "";
	}
}
