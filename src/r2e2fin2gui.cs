/*
 * Shows a next-level button only while UpdateCuber2e2fin_2_1 on FinalPoint has timeron set to 1.
 * Clicking the button loads the scene named r2e3_1.
 */
using System;
using UnityEngine;

[Serializable]
public class r2e2fin2gui :  MonoBehaviour  {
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

	    // This check comes before the button, so the Loading label first shows on the pass after
	    // the click, and the 2x matrix then also scales the button drawn below it.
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
		if(((UpdateCuber2e2fin_2_1)FinalPoint.GetComponent(typeof(UpdateCuber2e2fin_2_1))).timeron == 1)
		{


			if (GUI.Button(new Rect(Screen.width*0.65f,Screen.height * 0.1f,Screen.width*0.35f,Screen.height * 0.31111112f), "Next Level Code is:\nSNOWED"))
			{
				isLoading = true;		
				Application.LoadLevel("r2e3_1");
			}
		}
		// GUI SKIN part END
	}

	public void Main () {


	}


}
