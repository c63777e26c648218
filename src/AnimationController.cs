using UnityEngine;

/// <summary>
/// Holds the Animation that drives the character; AnimationDebug reads its states.
/// </summary>
[System.Serializable]
public class AnimationController : MonoBehaviour
{
	public Animation animationTarget;
}
