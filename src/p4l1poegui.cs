/*
 * On each GUI pass it applies gSkin, draws a quit button except on the web players, and loads
 * scene index 2 once FinalPoint's p4l1poe reports IsFinished 1. It draws a scaled Loading label
 * while isLoading is true.
 */
using UnityEngine;

[System.Serializable]
public class p4l1poegui : MonoBehaviour
{
	public GUIText guiText;
	public char cold;
	public char cfirst;
	public char[] charinput = new char[6];
	public Transform InputBarKodak;
	public char LastKeyCode;
	public char PresKeyCode;
	public int IsKodakInputOn = 0;
	public int InputCount = 0;
	public Transform FinalPoint;
	public GUISkin gSkin;
	public GUISkin FinalPointSkin;
	public Texture2D backdrop;
	private bool isLoading = false;
	public int IsKodakWrong = 0;
	public AudioClip AuAsy;
	public AudioClip AuDepo;
	public AudioClip AuRoad;
	public AudioClip Au1001;
	public AudioClip AuPort;

	public void OnGUI()
	{
		if ((bool)gSkin)
		{
			GUI.skin = gSkin;
		}
		else
		{
			Debug.Log("StartMenuGUI : GUI Skin object missing!");
		}
		GUIStyle gUIStyle = new GUIStyle();
		gUIStyle.normal.background = backdrop;
		// The rect is in screen fractions. On a 1000×800 screen it sits at (700, 419.2) and is 818
		// by 491.2 in size.
		if (Application.platform != RuntimePlatform.OSXWebPlayer && Application.platform != RuntimePlatform.WindowsWebPlayer && GUI.Button(new Rect(Screen.width * 0.7f, Screen.height * 0.524f, Screen.width * 0.818f, Screen.height * 0.614f), "\n"))
		{
			Application.Quit();
		}
		// OnGUI runs several times a frame, so LoadLevel is called on every pass while the flag
		// stays 1.
		if (FinalPoint.GetComponent<p4l1poe>().IsFinished == 1)
		{
			Application.LoadLevel(2);
		}
		if (isLoading)
		{
			// The matrix doubles all GUI drawing, so the label rect below is in half-scale screen
			// units.
			GUI.matrix = Matrix4x4.TRS(new Vector3(0f, 0f, 0f), Quaternion.identity, Vector3.one * 2f);
			GUI.Label(new Rect(Screen.width * 0.325f, Screen.height * 0.045f, 400f, 70f), "Loading...", "mainMenuTitle");
		}
	}

	public void Main()
	{
	}
}
