/*
 * Sets the playback speed of the target Animation's default clip once.
 */
using UnityEngine;

[System.Serializable]
public class AnimationSpeed : MonoBehaviour 
{
	public Animation animationTarget;
	public float speed = 1.0f;
	void Start () {
		animationTarget[animationTarget.clip.name].speed = speed;
	}

}
