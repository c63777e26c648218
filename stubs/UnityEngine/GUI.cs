// Stands in for the Unity engine (UnityEngine), which can't be had here: the immediate-mode GUI,
// the screen, time, the log and the application, as the game's scripts call them. Drawing is kept
// as the list of texts drawn; a button answers a touch that the host lays on the screen.
namespace UnityEngine
{
	public class Texture2D : Object
	{
	}

	public class Font : Object
	{
	}

	public class GUIText : Component
	{
	}

	public class GUISkin : Object
	{
		public Font font { get; set; }
	}

	public class GUIStyleState
	{
		public Texture2D background { get; set; }
	}

	public class GUIStyle
	{
		public GUIStyleState normal { get; } = new GUIStyleState();

		/// <summary>A style named by a string is looked up in the skin; here it is a plain style.</summary>
		public static implicit operator GUIStyle(string styleName)
		{
			return new GUIStyle();
		}
	}

	public static class GUI
	{
		public static GUISkin skin { get; set; }
		public static Matrix4x4 matrix { get; set; }

		public static bool Button(Rect position, string text)
		{
			Engine.Drawn.Add(text);
			return Engine.TakeTouch(position);
		}

		public static void Label(Rect position, string text)
		{
			Engine.Drawn.Add(text);
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Engine.Drawn.Add(text);
		}
	}

	public static class Screen
	{
		public static int width { get { return Engine.Width; } }
		public static int height { get { return Engine.Height; } }
	}

	public static class Time
	{
		public static float time { get { return (float)Engine.time; } }
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Engine.Log.Add(message == null ? "Null" : message.ToString());
		}
	}

	public static class Gizmos
	{
		public static void DrawIcon(Vector3 center, string name)
		{
			Engine.Drawn.Add(name);
		}
	}

	public enum RuntimePlatform { OSXWebPlayer = 3, WindowsWebPlayer = 5, LinuxPlayer = 13 }

	public static class Application
	{
		public static int loadedLevel { get { return Engine.level; } }
		public static string loadedLevelName { get { return Engine.levelName; } }
		public static bool isEditor { get { return Engine.Editor; } }
		public static RuntimePlatform platform { get { return Engine.Platform; } }

		public static void LoadLevel(int index)
		{
			Engine.level = index;
			Engine.levelName = null;
		}

		public static void LoadLevel(string name)
		{
			Engine.level = -1;
			Engine.levelName = name;
		}

		public static void Quit()
		{
			Engine.QuitAsked = true;
		}
	}
}
