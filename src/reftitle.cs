/*
 * Title menu that loads scene index 9 in two cases: when its button is clicked, or when
 * reftitleupd on FinalPoint reports IsVintVersion 3, which is polled on every GUI pass.
 */
using System;
using UnityEngine;

[Serializable]
public class reftitle :  MonoBehaviour  {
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
		
			// The button's label is only a newline, so the skin alone gives it its look.
			if (GUI.Button(new Rect(Screen.width*0.61f,Screen.height * 0.588f,Screen.width*0.706f,Screen.height * 0.638f), "\n"))
		{
			isLoading = true;		
			Application.LoadLevel(9);
		}

	    // The button comes first, so a click sets isLoading in time for this label on the same
	    // pass.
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
		if(((reftitleupd)FinalPoint.GetComponent (typeof( reftitleupd ))).IsVintVersion == 3)
		{
			isLoading = true;		
			Application.LoadLevel(9);
		}
		// GUI SKIN part END
	}

	public void Main () {


	}


}
