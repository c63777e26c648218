/*
 * Holds inspector-set GUI skins, a backdrop, a scene name and transforms, including a player
 * transform, and has no behaviour of its own.
 */
using UnityEngine;



[System.Serializable]
public class r2e3game2gui_2 : MonoBehaviour
{
	public GUISkin gSkin;
	public GUISkin FinalPointSkin;
	public Texture2D backdrop;
	private bool isLoading = false;

	public int skipconsideration = -1;

	public string WhatToLoad;

	public Transform FinalPoint;
	public Transform Player;
	public Transform ropetrigger2;

}
