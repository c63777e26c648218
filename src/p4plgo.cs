/*
 * Runs a one-time platform ride when the player enters the trigger, then arms the spear thrower.
 * The platform platlt0 moves by the offset from platlt to platld, split into NPlatLMove parts,
 * with one step every 0.1 s. When IsCrazyVersion is 1, Start lowers IN by 10000 and step 40 of the
 * ride raises it back. Two seconds after the ride ends, TriggerInited on p4l1spear becomes 1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class p4plgo :  MonoBehaviour  {
	public int IsCrazyVersion = 0;

	public Transform IN;
	public Transform UpdC;

	public Transform ostrie;

	public Animation PlayerA;

	public int Nostrie = 10;

	public Transform botclip;
	public Transform Player;

	public ParticleEmitter ShieldEmitter;

	public Transform TriggerSpear;
	public Transform TriggerShield;

	public Animation Shielda;

	public Animation platla;

	public Transform platlt;
	public Transform platlt0;
	public Transform platld;

	public float dx = 0.1f;
	public float dy = 0.1f;
	public float dz = 0.1f;

	public int NPlatLMove = 5000;

	public int i = 0;

	public Transform PodvL;
	public Transform PodvR;

	public int IsPodvalRealFinished = 0;
	public int IsPodvalFinished = 0;

	public Animation podvala;

	/// <summary>
	/// Runs once: IsPodvalFinished is set before any yield, so later entries skip the ride.
	/// </summary>
	public IEnumerator OnTriggerEnter(Collider other) {

		
	   	if((IsPodvalFinished == 0) && other.GetComponent (typeof(ThirdPersonStatus)))
	{	
			IsPodvalFinished = 1;
			platla.CrossFade ("walk", 0.1f);

		   	// The offset is measured from platlt but applied to platlt0. With 5000 steps at 0.1 s
		   	// each, the ride takes about 500 s.
		   	dx = (platld.position.x - platlt.position.x) / NPlatLMove;
		   	dz = (platld.position.z - platlt.position.z) / NPlatLMove;
			
			for(i=0; i<NPlatLMove; i++)
			{
				Vector3 platPos = platlt0.position;
				platPos.x += dx;
				platlt0.position = platPos;
				platPos = platlt0.position;
				platPos.z += dz;
				platlt0.position = platPos;

				yield return new WaitForSeconds (0.1f);

				// Raising IN here undoes the drop made in Start.
				if((i==40)&&(IsCrazyVersion == 1))
				{
					Vector3 inPos = IN.position;
					inPos.y += 10000;
					IN.position = inPos;
				}
			}
			platla.CrossFade ("idle", 0.1f);

			yield return new WaitForSeconds (2);

			((p4l1spear)TriggerSpear.GetComponent(typeof(p4l1spear))).TriggerInited = 1;

	}
	}

	public void Start () {
		if(IsCrazyVersion == 1) 
		{
			Vector3 pos = IN.position;
			pos.y = pos.y -10000;
			IN.position = pos;
		}
	}
	
	public void Main () {
		

	
	}
}
