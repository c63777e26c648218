/*
 * Loads scene 6 when FinalPoint's UPDATEcubep4l1 reaches LawTime 3 or when the button near the top
 * right is pressed, then draws a double-size Loading label.
 */
using UnityEngine;

[System.Serializable]
public class law3 : MonoBehaviour
{
 public Transform belltrigger;
 public Transform u;
 public Transform MoveOnFrame1;
 public Transform MoveOnFrame2;

 public char cold;
 public Transform FinalPoint;
 public GUISkin gSkin;
 public GUISkin FinalPointSkin;
 public Texture2D backdrop;
 private bool isLoading = false;
 public void OnGUI()
 {
 if(gSkin) GUI.skin = gSkin; else Debug.Log("StartMenuGUI : GUI Skin object missing!");
 
 GUIStyle bgstyle = new GUIStyle();
 bgstyle.normal.background = backdrop;
 
 // The trigger script sets LawTime to 3 only after its timer, so this path fires with no input.
 if (((UPDATEcubep4l1)FinalPoint.GetComponent("UPDATEcubep4l1")).LawTime == 3) {
 isLoading = true;
 Application.LoadLevel(6); }
 // The button's left edge is 77.6% across and its top is 9.2% down, about (1490, 99) on 1920x1080,
 // with a size of 90.2% by 19.2% of the screen.
 if(GUI.Button(new Rect(Screen.width *0.776f, Screen.height * 0.092f, Screen.width * 0.902f, Screen.height * 0.192f), "\n")) {
 
 isLoading = true;
 Application.LoadLevel(6);
 }
 if(isLoading) {
 GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0),Quaternion.identity, Vector3.one * 2);
 GUI.Label(new Rect(Screen.width * 0.037f,Screen.height * 0.045f, 400, 70), "Loading...", "mainMenuTitle");
 }
 
 if (FinalPointSkin) GUI.skin = FinalPointSkin; else Debug.Log("StartMenuGUI : GUI Skin object missing!");
}
 
 public void Main () {
 
 }
 
}
