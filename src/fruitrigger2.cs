/*
 * Runs a one-shot pickup sequence when a collider enters the trigger, but only after fruitpicked
 * has been set to 0; plaleadent does this. The sequence shows fruitsy for two seconds while a clip
 * plays, then moves Judge from the position recorded in Start toward Jpath2 while spinning it. At
 * the start and end of the sequence it sets KickBoardNumber on the CubeUpdate component, first to
 * -1 and then to 3. Objects are hidden and shown by shifting their y by 10000.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class fruitrigger2 : MonoBehaviour
{
	public AudioClip Audio1;

	public Transform CubeUpdate;

	public ParticleEmitter BlueMyst;

	public Animation treea;

	public Transform fruitsy;

	/// <summary>
	/// At 2 the trigger does nothing; 0 arms it, and 1 marks it as used.
	/// </summary>
	public int fruitpicked = 2;

	public Transform Judge;

	public Transform Jpath2;

	public float x3 = 0.1f;

	public float y3 = 0.1f;

	public float z3 = 0.1f;

	public int NJunit = 35;

	public AudioSource PlayAudioClip2(AudioClip clip, Vector3 position, float volume)
	{
		GameObject obj = new GameObject("One shot audio");
		obj.transform.position = position;
		AudioSource audioSource = (AudioSource)obj.AddComponent(typeof(AudioSource));
		// A rolloff of 0 keeps the clip at full volume at any distance from the listener.
		audioSource.rolloffFactor = 0f;
		audioSource.clip = clip;
		audioSource.volume = volume;
		audioSource.Play();
		// The temporary object is destroyed once the clip's length has passed.
		UnityEngine.Object.Destroy(obj, clip.length);
		return audioSource;
	}

	public IEnumerator OnTriggerEnter(Collider other)
	{
		if (fruitpicked == 0)
		{
			// This is set before the first yield, so entering again while the coroutine is waiting
			// cannot start it a second time.
			fruitpicked = 1;
			RuntimeServices.SetProperty(CubeUpdate.GetComponent(typeof(UpdateCuber2le3_2)), "KickBoardNumber", -1);
			treea.Play("fruitdis");
			Vector3 position = fruitsy.position;
			position.y += 10000f;
			fruitsy.position = position;
			PlayAudioClip2(Audio1, fruitsy.position, 100f);
			yield return new WaitForSeconds(2f);
			Vector3 position2 = fruitsy.position;
			position2.y -= 10000f;
			fruitsy.position = position2;
			for (int i = 0; i < NJunit; i++)
			{
				Vector3 position3 = Judge.position;
				// Linear blend: at i=0 Judge sits at the start position, and at the last step
				// (i=34 with NJunit=35) it is 34/35 of the way to Jpath2.
				position3.x = Jpath2.position.x * i / NJunit + x3 * (NJunit - i) / NJunit;
				Judge.position = position3;
				Vector3 position4 = Judge.position;
				position4.y = Jpath2.position.y * i / NJunit + y3 * (NJunit - i) / NJunit;
				Judge.position = position4;
				Vector3 position5 = Judge.position;
				position5.z = Jpath2.position.z * i / NJunit + z3 * (NJunit - i) / NJunit;
				Judge.position = position5;
				// Spread over NJunit steps, this totals two full turns, about -20.57 degrees per
				// step with 35.
				Judge.Rotate(0f, 0f, -720f / NJunit);
				yield return new WaitForSeconds(1f / 30f);
			}
			RuntimeServices.SetProperty(CubeUpdate.GetComponent(typeof(UpdateCuber2le3_2)), "KickBoardNumber", 3);
			BlueMyst.emit = true;
		}
	}

	public void Start()
	{
		float y = fruitsy.position.y - 10000f;
		Vector3 position = fruitsy.position;
		position.y = y;
		fruitsy.position = position;
		// These overwrite the inspector values with Judge's starting point, which OnTriggerEnter
		// uses as the blend origin.
		x3 = Judge.position.x;
		y3 = Judge.position.y;
		z3 = Judge.position.z;
	}

	public void Main()
	{
	}
}
