// Helpers that build a scene as the engine would load it, for the job tests.
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public abstract class Scene : System.IDisposable
{
	protected Scene()
	{
		Engine.Reset();
	}

	/// <summary>No script of the scene may have thrown (the engine logs what a script throws).</summary>
	public void Dispose()
	{
		Xunit.Assert.DoesNotContain(Engine.Log, l => l.Contains("Exception: "));
	}

	/// <summary>A new object carrying that behaviour, its references filled as a loaded scene has them.</summary>
	protected static T Add<T>(string name) where T : MonoBehaviour
	{
		return (T)Add(typeof(T), name);
	}

	protected static MonoBehaviour Add(System.Type type, string name)
	{
		MonoBehaviour behaviour = (MonoBehaviour)new GameObject(name).AddComponent(type);
		Engine.Fill(behaviour);
		return behaviour;
	}

	/// <summary>A screen whose FinalPoint is the given controller's object, its other references filled.</summary>
	protected static MonoBehaviour Gui(System.Type type, Component finalPoint)
	{
		MonoBehaviour gui = (MonoBehaviour)new GameObject("Main Camera").AddComponent(type);
		type.GetField("FinalPoint").SetValue(gui, finalPoint.transform);
		Engine.Fill(gui);
		return gui;
	}

	/// <summary>The player: a collider whose object carries ThirdPersonStatus.</summary>
	protected static Collider Player()
	{
		GameObject player = new GameObject("Player");
		player.AddComponent(typeof(ThirdPersonStatus));
		return (Collider)player.AddComponent(typeof(Collider));
	}

	/// <summary>A touch at a point given as fractions of the screen.</summary>
	protected static void Touch(float x, float y)
	{
		Engine.Touch(Screen.width * x, Screen.height * y);
	}

	protected static float Y(Transform t)
	{
		return t.position.y;
	}
}
