using UnityEngine;

[System.Serializable]
public class r2e3dojflygui_1 : MonoBehaviour {

	public GUISkin gSkin;
	public GUISkin FinalPointSkin;
	public Texture2D backdrop;
	
	
	
	private bool isLoading = false;

	/// <summary>
	/// 5 and 4 pick this overlay's own scenes, 2 and 3 the shared ones; anything else loads
	/// r2e2game_1.
	/// </summary>
	public int skipconsideration = -1;
	
	public string WhatToLoad;
	
	public Transform FinalPoint;					//Target attached to an object programmed to an X location, etc
	
	
	public void OnGUI()
	{
		// Set the skin
		if (gSkin)
			GUI.skin = gSkin;			//Add skin file here. This has the button textures
		else
			Debug.Log("StartMenuGUI : GUI Skin object missing!");
		
		GUIStyle style = new GUIStyle();
		
		//backdrop
		style.normal.background = backdrop;
		
		// Check if the "Continue" button was pressed
		if(GUI.Button(new Rect(Screen.width*.916f, Screen.height*.012f, Screen.width*.974f, Screen.height*.404f),"\n"))
		{
			isLoading = true;
			if (skipconsideration == 5)
				Application.LoadLevel("r2e3bronzina1");
			else
			if (skipconsideration == 4)
				Application.LoadLevel("r2e3_1_2");
			else
			if (skipconsideration == 2)
				Application.LoadLevel("r2e2game_2");			// Load the island level again
			else
			if (skipconsideration == 3)
				Application.LoadLevel("r2e2game_3");			// Load the island level again
			else
				Application.LoadLevel("r2e2game_1");			// Load the island level
		}
		
		if(isLoading)
		{
			GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, Vector3.one * 2);
			GUI.Label(new Rect(Screen.width*.037f, Screen.height*.045f, 400, 70), "Loading...","mainMenuTitle");
		}
		
		if (FinalPointSkin)
			GUI.skin = FinalPointSkin;			//Add another skin here
		else
			Debug.Log("StartMenuGUI : GUI Skin object missing!");
		
		
		
		// Checked after FinalPointSkin is applied and the label drawn, so "Loading..." first shows
		// on the next OnGUI call.
		if(this.FinalPoint.GetComponent<UpdateCuber2e3dojfly>().timeron==1 )		// if the user is in the area WHERE IT ALERTS, load the next level
		{
			isLoading = true;
			Application.LoadLevel(WhatToLoad);
		}
	}
	
	
	public void Main () {
		
	}
	
}
