/*
 * Draws a level menu with a button that loads scene index 9 and a Loading label once a load
 * starts. Every GUI pass also polls the p4l1spear on FinalPoint and loads scene index 1 once its
 * IsPlatoonLeader reaches 2.
 */
using System;
using UnityEngine;

[Serializable]
public class pleader :  MonoBehaviour  {
	public Transform belltrigger;

	public Transform u;
	public Transform MoveOnFrame1;
	public Transform MoveOnFrame2;

	public char cold;

	public Transform FinalPoint;
	/// <summary> GUI SKIN part </summary>
	public GUISkin gSkin;
	public GUISkin FinalPointSkin;
	public Texture2D backdrop;
	private bool isLoading = false;
	public void OnGUI () {
		if (gSkin) { 
			GUI.skin = gSkin;
		} else {
			Debug.Log("StartMenuGUI : GUI Skin object missing!");
		}
		
		GUIStyle backgroundStyle = new GUIStyle();
		backgroundStyle.normal.background = backdrop;
		
			if (GUI.Button(new Rect(Screen.width*0.72f,Screen.height * 0.202f,Screen.width*0.966f,Screen.height * 0.322f), "\n"))
		{
			isLoading = true;		
			Application.LoadLevel(9);
		}

	    // The button sits above this check, so the label shows on the same pass as the click, and
	    // the 2x matrix doubles its size and offset.
	    if (isLoading)
	    {
	        GUI.matrix= Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, Vector3.one * 2);
	        GUI.Label(new Rect(Screen.width*0.037f, Screen.height*0.045f, 400, 70), "Loading...", "mainMenuTitle");
	    }
		
		

						

			if (FinalPointSkin) { 
				GUI.skin = FinalPointSkin;
			} else {
				Debug.Log("StartMenuGUI : GUI Skin object missing!");
			}
		if(((p4l1spear)FinalPoint.GetComponent (typeof( p4l1spear ))).IsPlatoonLeader == 2)
		{
			isLoading = true;		
			Application.LoadLevel(1);
		}
		// GUI SKIN part END
	}

	public void Main () {


	}


}
