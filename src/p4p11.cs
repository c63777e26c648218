/*
 * Draws a button with no text near the top right and, when it is clicked, loads the scene at build
 * index 10. The isLoading flag then keeps a Loading label drawn on each later OnGUI pass.
 */
using UnityEngine;

[System.Serializable]
public class p4p11 : MonoBehaviour {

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
		
		// The rect is built from screen fractions: on a 1000x800 screen it starts at (773, 71.2)
		// and is 898 by 149.6 in size.
		if(GUI.Button(new Rect(Screen.width*.773f, Screen.height*.089f, Screen.width*.898f, Screen.height*.187f),"\n"))
		{
			isLoading = true;
			Application.LoadLevel(10);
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
