/*
 * Draws a button with no text at the top right edge that loads the scene named p4lev1_5 when
 * clicked. It then keeps a double-size Loading label showing through the isLoading flag.
 */
using UnityEngine;

[System.Serializable]
public class r2e1i_1gui : MonoBehaviour {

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
		
		
		// On a 1000x800 screen this gives x 836, y 41.6, width 999 and height 81.6. The "\n" text
		// leaves the look to the skin's button textures.
		if(GUI.Button(new Rect(Screen.width*.836f, Screen.height*.052f, Screen.width*.999f, Screen.height*.102f),"\n"))
		{
			isLoading = true;
			Application.LoadLevel("p4lev1_5");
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
