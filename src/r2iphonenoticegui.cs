/*
 * Draws a notice screen whose single button loads the r2e2libfr_1 scene and then shows a Loading
 * label. The skin is switched at the start and end of each OnGUI call.
 */
using UnityEngine;


[System.Serializable]
public class r2iphonenoticegui : MonoBehaviour
{
	public GUISkin gSkin;
	public GUISkin FinalPointSkin;
	public Texture2D backdrop;
	private bool isLoading = false;

	void OnGUI()
	{
		if(gSkin) GUI.skin = gSkin;
		else Debug.Log("StartMenuGUI : GUI Skin object missing!");
		
		GUIStyle backdropGUIstyle = new GUIStyle(); 
		backdropGUIstyle.normal.background = backdrop;  
		
		
		if(GUI.Button(new Rect(Screen.width * 0.818f, Screen.height * 0.065f, Screen.width * 0.934f, Screen.height * 0.143f), "\n"))
		{
			// Never cleared, so the label keeps showing for the rest of this object's life.
			isLoading = true;
			Application.LoadLevel ("r2e2libfr_1");
		}

		if(isLoading)
		{
			// Scales the GUI by two from the origin, so the label's rect is doubled on screen: a
			// 400x70 rect covers 800x140 pixels.
			GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, Vector3.one * 2);
			GUI.Label (new Rect(Screen.width * 0.037f, Screen.height * 0.045f, 400, 70), "Loading...", "mainMenuTitle");
		}
		// Set after all drawing, so FinalPointSkin only applies until the next call swaps in
		// gSkin, when gSkin is present.
		if (FinalPointSkin)
			GUI.skin = FinalPointSkin;
		else Debug.Log ("StartMenuGUI : GUI Skin object missing!");
	}
}
