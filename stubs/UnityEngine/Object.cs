// Plain stand-in for the Unity engine: no rendering, physics or sound. Objects of the loaded scene,
// their components, and one line on standard output for each change a player would see or hear.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var source = (GameObject)original;
			// The clone is active, as a prefab asset is; the example keeps its prefab hidden.
			var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (var c in source.components)
			{
				var clone = (Component)c.MemberwiseClone();
				clone.gameObject = copy;
				if (clone is MonoBehaviour b)
					b.awoken = b.started = false;
				copy.components.Add(clone);
			}
			return copy;
		}

		public static T[] FindObjectsOfType<T>() where T : Object
		{
			return GameObject.all.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<T>()).ToArray();
		}

		internal static void Say(string line)
		{
			if (!SceneManager.building)
				Console.WriteLine(line);
		}
	}

	public class GameObject : Object
	{
		internal static List<GameObject> all = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		public Transform transform;
		public string tag = "Untagged";
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			all.Add(this);
		}

		public bool activeSelf { get { return active; } }

		internal bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			if (active != value)
				Say(name + (value ? ": shown" : ": hidden"));
			active = value;
		}

		/// <summary>
		/// Awake is not called here; unlike Unity, which calls it at once on an active object, it
		/// waits for the next SceneManager.Frame.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T { gameObject = this };
			components.Add(c);
			return c;
		}

		/// <summary>
		/// The transform is kept apart from the component list, so GetComponent&lt;Transform&gt;()
		/// gives null here, unlike Unity, which returns the object's transform.
		/// </summary>
		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public void SendMessage(string methodName, object value)
		{
			foreach (var b in components.OfType<MonoBehaviour>().ToList())
				b.Call(methodName, value);
		}

		public static GameObject Find(string name)
		{
			return all.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		}

		/// <summary>
		/// A tag that is not defined gives null here, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag)
		{
			return all.FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation;
		Transform parentTransform;
		readonly List<Transform> children = new List<Transform>();

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				parentTransform?.children.Remove(this);
				parentTransform = value;
				parentTransform?.children.Add(this);
			}
		}

		public Transform Find(string name)
		{
			return children.FirstOrDefault(c => c.gameObject.name == name);
		}

		public void Rotate(Vector3 eulers)
		{
			rotation.eulerAngles = rotation.eulerAngles + eulers;
		}

		public void LookAt(Transform target)
		{
			var d = target.position - position;
			var yaw = Math.Atan2(d.x, d.z) * 180 / Math.PI;
			var pitch = -Math.Atan2(d.y, Math.Sqrt(d.x * d.x + d.z * d.z)) * 180 / Math.PI;
			rotation.eulerAngles = new Vector3((float)pitch, (float)yaw, 0);
		}
	}

	public class Behaviour : Component
	{
		bool on = true;

		public bool enabled
		{
			get { return on; }
			set
			{
				if (on != value)
					Say(gameObject.name + ": " + GetType().Name + (value ? " enabled" : " disabled"));
				on = value;
			}
		}
	}
}
