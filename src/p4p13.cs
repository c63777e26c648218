/*
 * Draws a button with no text in the upper right that loads the scene named p4lev1_5 by name
 * rather than by build index, then shows an enlarged Loading label while isLoading is set.
 */
using UnityEngine;

[System.Serializable]
public class p4p13 : MonoBehaviour {

	public GUISkin gSkin;
	public GUISkin FinalPointSkin;
	public Texture2D backdrop;
	
	private bool isLoading = false;

	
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
		
		
		if(GUI.Button(new Rect(Screen.width*.773f, Screen.height*.089f, Screen.width*.898f, Screen.height*.187f),"\n"))
		{
			isLoading = true;
			Application.LoadLevel("p4lev1_5");
		}
		
		if(isLoading)
		{
			GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, Vector3.one * 2);
			GUI.Label(new Rect(Screen.width*.037f, Screen.height*.045f, 400, 70), "Loading...","mainMenuTitle");
		}
		
		// The second skin is set only after this pass has drawn its controls, so the button and
		// the label use gSkin.
		if (FinalPointSkin)
			GUI.skin = FinalPointSkin;			//Add another skin here
		else
			Debug.Log("StartMenuGUI : GUI Skin object missing!");
	}
	
	
	public void Main () {
		
	}
	
}
