// A stand-in for Unity (not Unity itself): the base of the engine's objects, and the scene objects
// with their components, as far as src/ and the example use them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		/// <summary>
		/// Copies a GameObject into the scene at the given place: the copy has its name with
		/// "(Clone)" and its tag.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.tag = source.tag;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}
	}

	public class GameObject : Object
	{
		readonly List<Component> components = new List<Component>();

		public string tag { get; set; } = "Untagged";
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; }

		/// <summary>
		/// A new object stands in the loaded scene, shown, with a Transform at the origin.
		/// </summary>
		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			StandInEngine.scene.Add(this);
		}

		/// <summary>
		/// Showing a hidden object sends OnEnable to its behaviours at once.
		/// </summary>
		public void SetActive(bool value)
		{
			if (activeSelf == value) return;
			activeSelf = value;
			if (value) {
				foreach (MonoBehaviour behaviour in Behaviours()) {
					behaviour.SendOnEnable();
				}
			}
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		/// <summary>
		/// Calls the method of that name, public or not, on each behaviour of this object that has
		/// one, with the argument where the method takes one; throws when none has it.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			bool received = false;
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList()) {
				received |= behaviour.Send(methodName, value);
			}
			if (!received) throw new MissingMethodException("SendMessage " + methodName + " has no receiver");
		}

		public static GameObject Find(string name)
		{
			return StandInEngine.scene.Find(o => o.name == name);
		}

		public static GameObject FindWithTag(string tag)
		{
			return StandInEngine.scene.Find(o => o.tag == tag);
		}

		internal List<MonoBehaviour> Behaviours()
		{
			return components.OfType<MonoBehaviour>().Where(b => b.enabled).ToList();
		}
	}
}
