/*
 * When a collider enters while timeron is 0 and ropesymb lies below -5000, meaning it has been
 * hidden by the 10000 offset, ropesymb is raised back into view, and timeron becomes 1 three
 * seconds later.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ropefintrigger : MonoBehaviour
{
	public Transform ropeonpos;

	public Transform ropesymb;

	public Animation DoorAnime;

	public Transform keystr;

	public int upressed = 0;

	public int tpressed = 0;

	public Transform CubeUpdate;

	public int timeron = 0;

	public IEnumerator OnTriggerEnter(Collider other)
	{
		if (timeron == 0 && ropesymb.position.y < -5000f)
		{
			Vector3 position = ropesymb.position;
			position.y += 10000f;
			ropesymb.position = position;
			yield return new WaitForSeconds(3f);
			timeron = 1;
		}
	}

	public void Main()
	{
	}
}
