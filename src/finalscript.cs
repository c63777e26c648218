using UnityEngine;

/// <summary>
/// Holds how the level ended; p4l1spear sets FinalAchieved to 2 when the spear hits the player.
/// </summary>
[System.Serializable]
public class finalscript : MonoBehaviour
{
	public int FinalAchieved = 0;
}
