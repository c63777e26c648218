/*
 * Moves this object to another transform's position every frame, and can also copy its facing
 * direction.
 */
using UnityEngine;

[System.Serializable]
public class FollowTransform : MonoBehaviour
{
	public Transform targetTransform;
	public bool faceForward = false;
	private Transform thisTransform;
	
	// Use this for initialization
	void Start () 
	{
		// Cached once here, and Update depends on it being set.
		thisTransform = transform;
	}
	
	void Update () 
	{
		thisTransform.position = targetTransform.position;
		if (faceForward)
			thisTransform.forward = targetTransform.forward;
	}
}
