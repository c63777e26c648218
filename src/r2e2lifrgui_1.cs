using UnityEngine;

[System.Serializable]
public class r2e2lifrgui_1 : MonoBehaviour {

	public GUISkin gSkin;
	public GUISkin FinalPointSkin;
	public Texture2D backdrop;
	
	
	
	private bool isLoading = false;

	/// <summary>
	/// Button recognises 2, 3 and 4; every other value loads r2e2game_1.
	/// </summary>
	public int skipconsideration = -1;
	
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
		if(GUI.Button(new Rect(Screen.width*.840f, Screen.height*.054f, Screen.width*.999f, Screen.height*.102f),"\n"))
		{
			isLoading = true;
			if (skipconsideration == 4)
				Application.LoadLevel("r2e2game4_1");
			else
			if (skipconsideration == 2)
				Application.LoadLevel("r2e2game_2");			// Load the island level again
			else
			if (skipconsideration == 3)
				Application.LoadLevel("r2e2game_3");			// Load the island level again
			else
				Application.LoadLevel("r2e2game_1");			// Load the island level
		}
		
		// FinalPoint must have UpdateCuber2eli_1, or this line throws on every GUI event.
		if(this.FinalPoint.GetComponent<UpdateCuber2eli_1>().timeron==1 )		// if the user is in the area WHERE IT ALERTS, load the next level
		{
			isLoading = true;
			// Can follow a button load in the same call, and repeats each call while timeron stays
			// 1.
			Application.LoadLevel("r2e2tree_1");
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
	}
	
	
	public void Main () {
		
	}
	
}
