/*
 * Holds inspector references for the scene's GUI with no behaviour: Main is empty and nothing
 * reads these fields here.
 */
using UnityEngine;

[System.Serializable]
public class p4l1guiuglob : MonoBehaviour
{
	public Transform belltrigger;
	public Transform u;
	public Transform MoveOnFrame1;
	public Transform MoveOnFrame2;
	public char cold;
	public Transform FinalPoint;
	public GUISkin gSkin;
	public GUISkin FinalPointSkin;
	public Texture2D backdrop;
	private bool isLoading = false;

	public void Main()
	{
	}
}
