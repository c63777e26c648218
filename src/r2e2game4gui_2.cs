using UnityEngine;

[System.Serializable]
public class r2e2game4gui_2 : MonoBehaviour {

	public GUISkin gSkin;
	public GUISkin FinalPointSkin;
	public Texture2D backdrop;
	
	
	
	private bool isLoading = false;

	public int skipconsideration = -1;
	
	/// <summary>
	/// Scene name for the alert switch; unused here because no method reads it.
	/// </summary>
	public string WhatToLoad;
	
	public Transform FinalPoint;					//Target attached to an object programmed to an X location, etc
	public Transform ropetrigger2;
	
	
	public void Main () {
		
	}
	
}
