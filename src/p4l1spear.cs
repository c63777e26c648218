/*
 * Throws a spear at the player once p4plgo sets TriggerInited to 1, then settles the outcome from
 * IsShieldWired on UPDATEcubep4l1. The spear moves toward the player's position in NFly timed
 * steps. A platoon leader instance then only sets IsPlatoonLeader to 2, which pleader polls to
 * change level. Otherwise a wired shield is cleared and the screens swap, and an unwired one sets
 * FinalAchieved on finalscript to 2 and pins the player under the spear.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class p4l1spear :  MonoBehaviour  {

	public Transform FinalPoint;
	public int IsTheVersion = 0;

	public int IsPlatoonLeader = 0;

	public Transform screen1;
	public Transform screen2;
	public Transform lclip1;
	public Transform lclip2;

	public ParticleEmitter FinParticle;

	public int TriggerInited = 0;

	public Animation ShieldAnime;
	public Animation PlayerAnime;

	public int NFly = 10;

	public int i=0;

	public Transform Player;

	public Transform spear;

	public float dx = 0.1f;
	public float dy = 0.1f;
	public float dz = 0.1f;

	public float SpearDy = 2.2f;
	public float SpearDy2 = 2.2f;

	public Animation Plla;

	public Transform UpdCube;

	/// <summary>
	/// Setting TriggerInited to 2 before the first yield keeps later stay events from starting a
	/// second throw.
	/// </summary>
	public IEnumerator OnTriggerStay(Collider other) {
 if(TriggerInited == 1) {
  if(other.GetComponent(typeof(ThirdPersonStatus))){
		TriggerInited = 2;
		Plla.CrossFade ("fire", 0.1f);

		yield return new WaitForSeconds (0.85f);
		// With NFly 10 and the player 5 units away on x, dx is 0.5, so ten steps of 0.05 s each
		// close the gap.
		dx = (Player.position.x - spear.position.x) / NFly;
		dy = (Player.position.y - spear.position.y) / NFly;

		// Adds lift to each step: SpearDy 2.2 over 10 steps is 0.22 per step, so the spear ends
		// 2.2 above the player's starting height.
		if(((UPDATEcubep4l1)UpdCube.GetComponent(typeof(UPDATEcubep4l1))).IsShieldWired == 1) dy += SpearDy/NFly;
		else dy += SpearDy2/NFly;

		dz = (Player.position.z - spear.position.z) / NFly;


		for(i=0; i<NFly; i++)
		{
			Vector3 spearPos = spear.position;
			spearPos.x += dx;
			spear.position = spearPos;
			spearPos = spear.position;
			spearPos.y += dy;
			spear.position = spearPos;
			spearPos = spear.position;
			spearPos.z += dz;
			spear.position = spearPos;
			
			yield return new WaitForSeconds (0.05f);
		}
		if(audio) audio.Play ();
	
		if(IsPlatoonLeader == 1) {
			yield return new WaitForSeconds (2);
			IsPlatoonLeader = 2;
		} else
		{
		
		if(((UPDATEcubep4l1)UpdCube.GetComponent(typeof(UPDATEcubep4l1))).IsShieldWired ==1)
		{
			((UPDATEcubep4l1)UpdCube.GetComponent(typeof(UPDATEcubep4l1))).IsShieldWired = 0;
			 
			
			ShieldAnime.CrossFade("idle", 0.1f);

			FinParticle.emit = true;


			// Screen2 and lclip2 rise by the same 10000 that Start subtracts when IsTheVersion is
			// 0, while screen1 and lclip1 drop by 10000.
			Vector3 pos = screen1.position;
			pos.y += -10000;
			screen1.position = pos;
			pos = screen2.position;
			pos.y += 10000;
			screen2.position = pos;

			pos = lclip1.position;
			pos.y += -10000;
			lclip1.position = pos;
			pos = lclip2.position;
			pos.y += 10000;
			lclip2.position = pos;
					


		} else
		{
		((finalscript)FinalPoint.GetComponent(typeof(finalscript))).FinalAchieved = 2;


		// Holds the player at the spear's x and z every 0.1 s, and replays the hit animation on
		// every 20th pass, about once every 2 s.
		for(i=0; i<100000; i++)
		{
			Vector3 playerPos = Player.position;
			playerPos.x = spear.position.x;
			Player.position = playerPos;
			playerPos = Player.position;
			playerPos.z = spear.position.z;
			Player.position = playerPos;

				if(i%20==0) PlayerAnime.CrossFade("receivebullet", 0.1f);
			yield return new WaitForSeconds (0.1f);
		}
		}}
  }
}
	}

	public void Start () {

		if(IsTheVersion == 0)
		{
			Vector3 pos = screen2.position;
			pos.y = pos.y -10000;
			screen2.position = pos;
			pos = lclip2.position;
			pos.y = pos.y -10000;
			lclip2.position = pos;
		}

	}
	
	public void Main () {
		

	
	}
}
