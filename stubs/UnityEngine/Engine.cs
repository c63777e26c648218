// Stands in for the Unity engine's own part (the player loop), which can't be had here: it holds
// the loaded scene, runs its frames and lays the player's contacts and touches on it, for the start
// and the tests alike. This is host-side and not an API that the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>The length of a frame, and of a physics step, in seconds of game time.</summary>
		public const float Step = 0.02f;

		/// <summary>What the scripts logged, and what the last frame drew (GUI texts, gizmo icons).</summary>
		public static readonly List<string> Log = new List<string>();
		public static readonly List<string> Drawn = new List<string>();
		public static int Width = 1024;
		public static int Height = 768;
		public static bool Editor;
		public static RuntimePlatform Platform = RuntimePlatform.LinuxPlayer;
		public static bool QuitAsked;

		internal static int level;
		internal static string levelName;
		internal static double time;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> unstarted = new List<MonoBehaviour>();
		private static readonly List<Routine> routines = new List<Routine>();
		private static readonly List<Contact> contacts = new List<Contact>();
		private static readonly List<KeyValuePair<Object, double>> doomed = new List<KeyValuePair<Object, double>>();
		private static int frame;
		private static Vector2? touch;

		private sealed class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public double due;
			public int frame;
		}

		private sealed class Contact
		{
			public Collider other;
			public GameObject trigger;
			public bool inside;
			public bool leaving;
		}

		/// <summary>Unloads everything and loads an empty scene with that build index.</summary>
		public static void Reset(int loadedLevel = -1)
		{
			Log.Clear();
			Drawn.Clear();
			objects.Clear();
			unstarted.Clear();
			routines.Clear();
			contacts.Clear();
			doomed.Clear();
			Width = 1024;
			Height = 768;
			Editor = false;
			Platform = RuntimePlatform.LinuxPlayer;
			QuitAsked = false;
			level = loadedLevel;
			levelName = null;
			time = 0;
			frame = 0;
			touch = null;
		}

		/// <summary>Sets each unset reference of the behaviour to a new object named after the field,
		/// as a loaded scene would have it; art (skins, textures, fonts) stays unset. Call it before
		/// the first frame, then set what the scene sets.</summary>
		public static void Fill(MonoBehaviour behaviour)
		{
			foreach (FieldInfo field in behaviour.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (field.GetValue(behaviour) != null)
				{
					continue;
				}
				Type type = field.FieldType;
				if (type == typeof(Transform))
				{
					field.SetValue(behaviour, new GameObject(field.Name).transform);
				}
				else if (type == typeof(AudioClip))
				{
					field.SetValue(behaviour, new AudioClip { name = field.Name });
				}
				else if (type == typeof(Animation) || type == typeof(Light) || type == typeof(AudioSource) || type == typeof(ParticleEmitter) || type == typeof(Renderer))
				{
					field.SetValue(behaviour, new GameObject(field.Name).AddComponent(type));
				}
			}
		}

		/// <summary>Makes a child object under parent.</summary>
		public static Transform Child(Transform parent, string name)
		{
			Transform child = new GameObject(name).transform;
			parent.children.Add(child);
			return child;
		}

		/// <summary>Puts the collider inside the trigger's object from the next physics step on.</summary>
		public static void Enter(Collider other, Component trigger)
		{
			contacts.Add(new Contact { other = other, trigger = trigger.gameObject });
		}

		/// <summary>Takes the collider out of the trigger at the next physics step.</summary>
		public static void Exit(Collider other, Component trigger)
		{
			contacts.FindAll(c => c.other == other && c.trigger == trigger.gameObject).ForEach(c => c.leaving = true);
		}

		/// <summary>Touches the screen at (x, y), y from the top, and runs the frame that reads it.</summary>
		public static void Touch(float x, float y)
		{
			touch = new Vector2(x, y);
			Frame();
			touch = null;
		}

		/// <summary>Runs frames until that many seconds of game time have passed.</summary>
		public static void Run(float seconds)
		{
			double end = time + seconds - Step / 2;
			while (time < end)
			{
				Frame();
			}
		}

		/// <summary>One frame: Start, a physics step with its trigger messages, coroutines that are
		/// due, Update, OnGUI (and OnDrawGizmos in the editor), delayed destroys; then time moves on.</summary>
		public static void Frame()
		{
			frame++;
			foreach (MonoBehaviour b in unstarted.ToArray())
			{
				unstarted.Remove(b);
				if (b)
				{
					Send(b, "Start");
				}
			}
			foreach (Contact c in contacts.ToArray())
			{
				string message = c.leaving ? "OnTriggerExit" : c.inside ? "OnTriggerStay" : "OnTriggerEnter";
				c.inside = true;
				if (c.leaving)
				{
					contacts.Remove(c);
				}
				foreach (Component component in c.trigger.components.ToArray())
				{
					if (component is MonoBehaviour && component)
					{
						Send((MonoBehaviour)component, message, c.other);
					}
				}
			}
			foreach (Routine r in routines.ToArray())
			{
				if (r.frame < frame && r.due <= time + 1e-6)
				{
					Resume(r);
				}
			}
			Each("Update");
			Drawn.Clear();
			Each("OnGUI");
			if (Editor)
			{
				Each("OnDrawGizmos");
			}
			foreach (KeyValuePair<Object, double> d in doomed.ToArray())
			{
				if (d.Value <= time + 1e-6)
				{
					doomed.Remove(d);
					Destroy(d.Key);
				}
			}
			time += Step;
		}

		internal static bool TakeTouch(Rect r)
		{
			if (touch == null)
			{
				return false;
			}
			Matrix4x4 m = GUI.matrix;
			float x = (touch.Value.x - m.translation.x) / m.scale.x, y = (touch.Value.y - m.translation.y) / m.scale.y;
			if (x < r.x || y < r.y || x >= r.x + r.width || y >= r.y + r.height)
			{
				return false;
			}
			touch = null;
			return true;
		}

		internal static void Destroy(Object obj)
		{
			if (obj is GameObject)
			{
				objects.Remove((GameObject)obj);
				((GameObject)obj).components.ForEach(c => c.destroyed = true);
			}
			else if (obj is Component)
			{
				((Component)obj).gameObject.components.Remove((Component)obj);
			}
			obj.destroyed = true;
			routines.RemoveAll(r => !r.owner);
		}

		internal static void DestroyLater(Object obj, float t)
		{
			doomed.Add(new KeyValuePair<Object, double>(obj, time + t));
		}

		private static void Each(string message)
		{
			foreach (GameObject go in objects.ToArray())
			{
				foreach (Component c in go.components.ToArray())
				{
					MonoBehaviour b = c as MonoBehaviour;
					if (b && b.enabled && !unstarted.Contains(b))
					{
						GUI.skin = new GUISkin();
						GUI.matrix = Matrix4x4.identity;
						Send(b, message);
					}
				}
			}
		}

		/// <summary>Calls the message by name, public or not; an IEnumerator it returns runs as a coroutine.</summary>
		private static void Send(MonoBehaviour b, string message, params object[] args)
		{
			MethodInfo method = b.GetType().GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.ConvertAll(args, a => typeof(Collider)), null);
			if (method == null)
			{
				return;
			}
			IEnumerator body = null;
			try
			{
				body = method.Invoke(b, args) as IEnumerator;
			}
			catch (TargetInvocationException e)
			{
				Fault(e.InnerException);
			}
			if (body != null)
			{
				Resume(new Routine { owner = b, body = body });
			}
		}

		/// <summary>As in Unity, a script's exception is logged and the frame goes on.</summary>
		private static void Fault(Exception e)
		{
			Log.Add(e.GetType().Name + ": " + e.Message);
		}

		private static void Resume(Routine r)
		{
			routines.Remove(r);
			try
			{
				if (!r.owner || !r.body.MoveNext())
				{
					return;
				}
			}
			catch (Exception e)
			{
				Fault(e);
				return;
			}
			WaitForSeconds wait = r.body.Current as WaitForSeconds;
			r.due = time + (wait != null ? wait.seconds : 0);
			r.frame = frame;
			routines.Add(r);
		}
	}
}
