/*
 * Holds the state that other components read from the camera. IsKodakInputOn selects
 * InputBarKodak2's preset position, and InputCount decides which inp1 objects are shown.
 */
using UnityEngine;

[System.Serializable]
public class maingui : MonoBehaviour {
	public GUIText guiText;
	public char cold;
	public char cfirst;
	public char[] charinput;
	public Transform InputBarKodak;
	public char LastKeyCode;
	public char PresKeyCode;
	public int IsKodakInputOn;
	public int InputCount;
	public Transform FinalPoint;
	public GUISkin gSkin;
	public GUISkin FinalPointSkin;
	public Texture2D backdrop;
	private bool isLoading;
	public int IsKodakWrong;
	public AudioClip AuAsy;
	public AudioClip AuDepo;
	public AudioClip AuRoad;
	public AudioClip Au1001;
	public AudioClip AuPort;
	
	public maingui ()
	{
		// Six-slot character buffer, so writes must stay within indexes 0 to 5.
		this.charinput = new char[6];
		this.IsKodakInputOn = 0;
		this.InputCount = 0;
		this.isLoading = false;
		this.IsKodakWrong = 0;
	}
	public void  Main (  )
	{
	}
}
