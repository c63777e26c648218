/*
 * Handles picking up a stone once. The first entry hides the stone, shows stonesymb for two
 * seconds, then hides it and sets stonepicked to 1 on the trajtrigger component of trajtrigger2.
 * KickBoardNumber on UpdateCuber2le3_2 stays at -1 during the wait and is set to 0 afterwards.
 */
using System;
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;

[Serializable]
public class stonetrigger : MonoBehaviour
{
	public Transform Player;
	public AudioClip Audio1;
	public Transform stonesymb;
	public Transform stone;
	public Transform CubeUpdate;
	public Transform trajtrigger2;
	public int picked;

	public stonetrigger()
	{
		picked = 0;
	}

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

	public IEnumerator OnTriggerEnter(Collider other)
	{
		// picked is never reset here, so every later entry does nothing.
		if (picked == 0)
		{
			picked = 1;
			PlayAudioClip2(Audio1, Player.position, 100f);
			RuntimeServices.SetProperty(CubeUpdate.GetComponent(typeof(UpdateCuber2le3_2)), "KickBoardNumber", -1);
			Vector3 position = stone.position;
			position.y -= 10000f;
			stone.position = position;
			Vector3 position2 = stonesymb.position;
			position2.y += 10000f;
			stonesymb.position = position2;
			yield return new WaitForSeconds(2f);
			Vector3 position3 = stonesymb.position;
			position3.y -= 10000f;
			stonesymb.position = position3;
			// A stonepicked value of 1 is what lets trajtrigger's entry run its full sequence.
			RuntimeServices.SetProperty(trajtrigger2.GetComponent(typeof(trajtrigger)), "stonepicked", 1);
			RuntimeServices.SetProperty(CubeUpdate.GetComponent(typeof(UpdateCuber2le3_2)), "KickBoardNumber", 0);
		}
	}

	public void Start()
	{
		// Hides stonesymb so that the +10000 on pickup brings it back to where it was placed.
		Vector3 position = stonesymb.position;
		position.y -= 10000f;
		stonesymb.position = position;
	}

	public void Main()
	{
	}
}
