/*
 * Drives a two-stage rope-and-door sequence from this trigger, using upressed and tpressed as
 * states 0, 1 and 2, where the value 1 is set elsewhere. Objects are shown and hidden by shifting
 * them 10000 units on y, so each raise needs a matching lowering; Start lowers ropesymb first so
 * that a later raise returns it to its placed spot. While a collider stays inside, upressed 1
 * opens the door, and then tpressed 1 finishes the rope and switches on the ropefintrigger timer.
 */
using System;
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;

[Serializable]
public class ropetrigger : MonoBehaviour
{
	public AudioClip Audio1;
	public AudioClip Audio2;
	public Transform ropeonpos;
	public Transform ropesymb;
	public Animation DoorAnime;
	public Transform Door;
	public Transform keystr;
	public int upressed;
	public int tpressed;
	public Transform ropefintrigger2;
	public Transform CubeUpdate;

	public ropetrigger()
	{
		upressed = 0;
		tpressed = 0;
	}

	/// <summary>
	/// Plays the clip once from a temporary object. A rolloff factor of 0 keeps the volume from
	/// dropping with distance, and the object is destroyed after clip.length seconds, when playback
	/// has ended.
	/// </summary>
	public AudioSource PlayAudioClip2(AudioClip clip, Vector3 position, float volume)
	{
		GameObject gameObject = new GameObject("One shot audio");
		gameObject.transform.position = position;
		AudioSource audioSource = (AudioSource)gameObject.AddComponent(typeof(AudioSource));
		audioSource.rolloffFactor = 0f;
		audioSource.clip = clip;
		audioSource.volume = volume;
		audioSource.Play();
		UnityEngine.Object.Destroy(gameObject, clip.length);
		return audioSource;
	}

	/// <summary>
	/// If either counter is 0, or 1 and reset to 0 below, entering lifts keystr 10000 units, and the
	/// matching branch in OnTriggerExit lowers it again, so these two branches must stay paired.
	/// </summary>
	public void OnTriggerEnter(Collider other)
	{
		if (upressed <= 1 || tpressed <= 1)
		{
			Vector3 position = keystr.position;
			position.y += 10000f;
			keystr.position = position;
		}
		if (upressed == 1)
		{
			upressed = 0;
		}
		if (tpressed == 1)
		{
			tpressed = 0;
		}
	}

	public IEnumerator OnTriggerStay(Collider other)
	{
		if (upressed == 1)
		{
			upressed = 2;
			DoorAnime.Play("open");
			PlayAudioClip2(Audio1, ropeonpos.position, 100f);
			RuntimeServices.SetProperty(CubeUpdate.GetComponent(typeof(UpdateCuber2le3_1)), "ualonemode", 0);
			RuntimeServices.SetProperty(CubeUpdate.GetComponent(typeof(UpdateCuber2le3_1)), "talonemode", 1);
			RuntimeServices.SetProperty(CubeUpdate.GetComponent(typeof(UpdateCuber2le3_1)), "KickBoardNumber", 0);
		}
		// The second stage needs upressed at 2 and tpressed set to 1 after entry, because
		// OnTriggerEnter turns a 1 into 0. Both stages can run in the same call.
		if (upressed != 2 || tpressed != 1)
		{
			yield break;
		}
		tpressed = 2;
		RuntimeServices.SetProperty(CubeUpdate.GetComponent(typeof(UpdateCuber2le3_1)), "KickBoardNumber", -1);
		PlayAudioClip2(Audio2, Door.position, 100f);
		Vector3 position = ropeonpos.position;
		position.y -= 10000f;
		ropeonpos.position = position;
		// This lowering replaces the one in OnTriggerExit, which is skipped once both counters are
		// 2. For example, entering with 2 and 0 raises keystr, this step lowers it, and exit
		// leaves it alone.
		Vector3 position2 = keystr.position;
		position2.y -= 10000f;
		keystr.position = position2;
		Vector3 position3 = ropesymb.position;
		position3.y += 10000f;
		ropesymb.position = position3;
		yield return new WaitForSeconds(1f);
		Vector3 position4 = ropesymb.position;
		position4.y -= 10000f;
		ropesymb.position = position4;
		RuntimeServices.SetProperty(ropefintrigger2.GetComponent(typeof(ropefintrigger)), "timeron", 1);
	}

	public void OnTriggerExit(Collider other)
	{
		// This matches the raise in OnTriggerEnter, which has already turned any 1 into 0. If both
		// counters reached 2 while the collider was inside, keystr was lowered in OnTriggerStay
		// instead.
		if (upressed == 0 || tpressed == 0)
		{
			Vector3 position = keystr.position;
			position.y -= 10000f;
			keystr.position = position;
		}
	}

	public void Start()
	{
		Vector3 position = ropesymb.position;
		position.y -= 10000f;
		ropesymb.position = position;
	}

	public void Main()
	{
	}
}
