/*
 * Draws a double-size Loading label while isLoading is set, between applying gSkin and
 * FinalPointSkin to GUI.skin.
 */
using UnityEngine;

[System.Serializable]
public class asclogui : MonoBehaviour
{
 public GUISkin gSkin;
 public GUISkin FinalPointSkin;
 public Texture2D backdrop;
 private bool isLoading = false;
 public void OnGUI()
 {
 if(gSkin) GUI.skin = gSkin; else Debug.Log("StartMenuGUI : GUI Skin object missing!");
 
 GUIStyle bgstyle = new GUIStyle();
 bgstyle.normal.background = backdrop;
 

 if(isLoading) {
 // The 2x scale also doubles rect positions, so the label's 0.037 of screen width lands at about
 // 0.074 on screen.
 GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0),Quaternion.identity, Vector3.one * 2);
 GUI.Label(new Rect(Screen.width * 0.037f,Screen.height * 0.045f, 400, 70), "Loading...", "mainMenuTitle");
 }
 
 if (FinalPointSkin) GUI.skin = FinalPointSkin; else Debug.Log("StartMenuGUI : GUI Skin object missing!");
}
 
 public void Main () {
 
 }
 
}
