/*
 * Logs how many children it has at start and draws an editor icon at each child's position.
 */
using UnityEngine;

[System.Serializable]
public class OrbGizmo : MonoBehaviour 
{
	void Start()
	{
		print ("Orb count: " + transform.childCount);
	}
	void OnDrawGizmos () 
	{
		// Icons are drawn only while this component is enabled.
		if (enabled) 
		{
            Transform node;
			foreach ( Transform node_loopVar in transform)
			{
				node = node_loopVar;
				Gizmos.DrawIcon(node.position, "orbIcon.tif");
			}
		}
	}
}
