// Stands in for the Unity engine (UnityEngine), which can't be had here: objects, components and
// the transform, with the members that the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		private string objectName;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		/// <summary>False for null and for a destroyed object, as `if (gSkin)` reads it.</summary>
		public static implicit operator bool(Object o)
		{
			return (object)o != null && !o.destroyed;
		}

		public static void Destroy(Object obj)
		{
			// Destroys at once; Unity puts the destroy off until the end of the current frame.
			Engine.Destroy(obj);
		}

		public static void Destroy(Object obj, float t)
		{
			Engine.DestroyLater(obj, t);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		public Component GetComponent(Type type)
		{
			return gameObject.GetComponent(type);
		}

		public Component GetComponent(string type)
		{
			return gameObject.components.Find(c => !c.destroyed && c.GetType().Name == type);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = (Transform)AddComponent(typeof(Transform));
			Engine.objects.Add(this);
		}

		public Transform transform { get; private set; }

		public Component AddComponent(Type type)
		{
			// No Awake is sent here; Unity calls Awake on a new script as it is added.
			Component component = (Component)Activator.CreateInstance(type, true);
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour)
			{
				Engine.unstarted.Add((MonoBehaviour)component);
			}
			return component;
		}

		public Component GetComponent(Type type)
		{
			return components.Find(c => !c.destroyed && type.IsInstanceOfType(c));
		}
	}

	public sealed class Transform : Component, IEnumerable
	{
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 position { get; set; }
		public Vector3 localScale { get; set; } = Vector3.one;
		/// <summary>Turns in degrees, summed as Rotate gives them.</summary>
		public Vector3 eulerAngles { get; set; }

		/// <summary>Where the object faces, by its pitch (x) and yaw (y).</summary>
		public Vector3 forward
		{
			get
			{
				double x = eulerAngles.x * Math.PI / 180, y = eulerAngles.y * Math.PI / 180;
				return new Vector3((float)(Math.Sin(y) * Math.Cos(x)), (float)-Math.Sin(x), (float)(Math.Cos(y) * Math.Cos(x)));
			}
			set
			{
				Vector3 f = value * (1 / value.magnitude);
				eulerAngles = new Vector3((float)(-Math.Asin(f.y) * 180 / Math.PI), (float)(Math.Atan2(f.x, f.z) * 180 / Math.PI), 0);
			}
		}

		public int childCount { get { return children.Count; } }

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			// Angles are summed without wrapping; Unity reads eulerAngles back within 0 to 360
			// degrees.
			eulerAngles = eulerAngles + new Vector3(xAngle, yAngle, zAngle);
		}

		public IEnumerator GetEnumerator()
		{
			return children.GetEnumerator();
		}
	}
}
