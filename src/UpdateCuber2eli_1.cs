/*
 * Runs a timed scene sequence for one trigger volume. Start first moves chosen objects 10000 units
 * down and zeroes a light. OnTriggerStay, which Unity runs as a coroutine on each physics step
 * while a collider stays inside, later raises those objects back, plays clips and animations and
 * moves transforms on timers. PlatLeadEng picks the scripted branch, and each branch changes
 * PlatLeadEng, timeron or its own engaged flag before its first yield, so overlapping coroutines
 * from later trigger steps skip it instead of restarting it. Most branches end by setting timeron
 * to 1, and PlayAudioClip supplies the one-shot sounds.
 */
using System;
using System.Collections;
[System.Serializable]
public class UpdateCuber2eli_1 : UnityEngine.MonoBehaviour
{
	public UnityEngine.AudioSource AudioSource1;

	public UnityEngine.AudioSource AudioSource2;

	public UnityEngine.AudioSource AudioSource3;

	public UnityEngine.AudioClip AudioClip1;

	public UnityEngine.AudioClip AudioClip2;

	public UnityEngine.AudioClip AudioClip3;

	public int IsEpisodePlLead;

	public int IsScreen0Assigned;

	public int IsScreen1Assigned;

	public UnityEngine.Light lighthookrotred;

	public UnityEngine.Light lighthookrotvio;

	public UnityEngine.Transform lighthookrotblue;

	/// <summary>
	/// Set to 1 while one light cycle is running, so only one coroutine runs the cycle at a time;
	/// it returns to 0 when the cycle ends, which lets the next trigger step start another cycle.
	/// </summary>
	public int lighthookrotprocessed;

	public float hookrottscale;

	/// <summary>
	/// Works like lighthookrotprocessed for the three-character animation loop in episodes -12 and
	/// -11.
	/// </summary>
	public int anime3chareng;

	public UnityEngine.Animation char1;

	public UnityEngine.Animation char2;

	public UnityEngine.Animation char3;

	public UnityEngine.Animation serpsettlehanda;

	public UnityEngine.Transform serpsettlehand;

	public UnityEngine.Transform ssscrm1;

	public UnityEngine.Transform ssscr0;

	public UnityEngine.Transform ssscr1;

	public UnityEngine.Transform ssscr2;

	public UnityEngine.Transform scrim;

	public UnityEngine.Transform scrfin;

	public UnityEngine.Transform scrborn;

	public UnityEngine.Transform scrland;

	public UnityEngine.Transform scrfly;

	public UnityEngine.Transform treesky;

	public UnityEngine.ParticleEmitter Fire;

	public UnityEngine.ParticleEmitter Fire2;

	public UnityEngine.Transform LUGLIGHTPOS;

	public UnityEngine.Transform screen0;

	public UnityEngine.Transform screen1;

	/// <summary>
	/// Starts at -1; the -2, -1 and final branches run only while it is -1 and set it to 0 first.
	/// Most sequences set it to 1 when they finish.
	/// </summary>
	public int timeron;

	public UnityEngine.Transform CameraH;

	public int CameraHN;

	public int blinkphase;

	public UnityEngine.Transform blinkscreentransform;

	public float timed;

	public UnityEngine.Transform plleadinsc;

	/// <summary>
	/// Only -1 and 0 start work: -1 reveals plleadinsc and then hands over to the wobble loop at 0.
	/// The default -2 matches neither block.
	/// </summary>
	public int plleadinscphase;

	public int i;

	/// <summary>
	/// Shared by the plleadinsc wobble and the -4 branch, which sets it to 2 for its scaling loop;
	/// that also shortens every later wobble.
	/// </summary>
	public int ni;

	public float ti;

	public float dxinsc;

	public UnityEngine.Transform platld;

	public UnityEngine.Transform platlt;

	public UnityEngine.Transform platlt0;

	public UnityEngine.Animation platla;

	public int NPlatLMove;

	/// <summary>
	/// Selects which scripted branch of OnTriggerStay runs. Most branches move it to a new value
	/// before their first yield so the branch runs once.
	/// </summary>
	public int PlatLeadEng;

	public UnityEngine.Light FlashLight;

	public int dancaengaged;

	public int ndancady;

	public float dancady;

	public UnityEngine.Transform danca;

	public int i7;

	/// <summary>
	/// Unity serializes public fields, so values saved on the component in the Inspector replace
	/// these defaults after construction.
	/// </summary>
	public UpdateCuber2eli_1()
	{
		this.IsEpisodePlLead = 0;
		this.IsScreen0Assigned = 0;
		this.IsScreen1Assigned = 0;
		this.lighthookrotprocessed = 0;
		this.hookrottscale = 0.1F;
		this.anime3chareng = 0;
		this.timeron = -1;
		this.CameraHN = 10;
		this.blinkphase = 0;
		this.timed = 0.0125F;
		this.plleadinscphase = -2;
		this.i = 0;
		this.ni = 10;
		this.ti = 0.1F;
		this.dxinsc = 0.1F;
		this.NPlatLMove = 50;
		this.PlatLeadEng = -1;
		this.dancaengaged = 0;
		this.ndancady = 10;
		this.dancady = 0.1F;
		this.i7 = 0;
	}
	/// <summary>
	/// Plays a clip once from a temporary GameObject placed at the given position. The returned
	/// source is destroyed together with that object.
	/// </summary>
	public UnityEngine.AudioSource PlayAudioClip(UnityEngine.AudioClip clip, UnityEngine.Vector3 position, float volume)
	{
		UnityEngine.GameObject go = new UnityEngine.GameObject("One shot audio");
		go.transform.position = position;
		UnityEngine.AudioSource source = (UnityEngine.AudioSource)go.AddComponent(typeof(UnityEngine.AudioSource));
		// A rolloff factor of zero keeps distance from lowering the volume.
		source.rolloffFactor = 0f;
		source.clip = clip;
		source.volume = volume;
		source.Play();
		// Deletes the temporary object once the clip's length has passed.
		UnityEngine.Object.Destroy(go, clip.length);
		return source;
	}
	/// <summary>
	/// Each call makes one pass through all the blocks in order. A block already claimed by an
	/// earlier call is skipped, so new calls fall through quickly to the looping effects near the
	/// end.
	/// </summary>
	public System.Collections.IEnumerator OnTriggerStay(UnityEngine.Collider other)
	{
		UnityEngine.Vector3 position;
		float stepX;
		float stepY;
		float stepZ;
		int step;

		if (this.PlatLeadEng == -50)
		{
			this.PlatLeadEng = -51;
			yield return new UnityEngine.WaitForSeconds(12f);
			this.timeron = 1;
		}
		// Bobs danca up by dancady in ndancady steps and back down again. With the defaults, each
		// step is 0.1 / 10 = 0.01, and the 20 waits of 0.0333 s take about 0.67 s.
		if ((this.PlatLeadEng == -1000 || this.PlatLeadEng == -999) && this.dancaengaged == 0)
		{
			this.dancaengaged = 1;
			for (this.i7 = 0; this.i7 < this.ndancady; this.i7++)
			{
				position = this.danca.position;
				position.y = position.y + this.dancady / this.ndancady;
				this.danca.position = position;
				yield return new UnityEngine.WaitForSeconds(0.0333f);
			}
			for (this.i7 = 0; this.i7 < this.ndancady; this.i7++)
			{
				position = this.danca.position;
				position.y = position.y - this.dancady / this.ndancady;
				this.danca.position = position;
				yield return new UnityEngine.WaitForSeconds(0.0333f);
			}
			this.dancaengaged = 0;
		}
		// The -1000 to -999 switch happens here, after the dance. A later trigger step that skips
		// the dance because dancaengaged is 1 can therefore claim this block while the first call
		// is still dancing.
		if (this.PlatLeadEng == -1000)
		{
			this.PlatLeadEng = -999;
			yield return new UnityEngine.WaitForSeconds(7f);
			this.timeron = 1;
		}
		if (this.PlatLeadEng == -18)
		{
			this.PlatLeadEng = -17;
			yield return new UnityEngine.WaitForSeconds(12.75f);
			this.timeron = 1;
		}
		// Repeats for as long as the state is -17 or -18. The violet light comes on while blue
		// drops 10000 units, then red comes on while blue returns to its starting height.
		if ((this.PlatLeadEng == -17 || this.PlatLeadEng == -18) && this.lighthookrotprocessed == 0)
		{
			this.lighthookrotprocessed = 1;
			this.lighthookrotred.intensity = 0f;
			this.lighthookrotvio.intensity = 3f;
			position = this.lighthookrotblue.position;
			position.y = position.y - 10000;
			this.lighthookrotblue.position = position;
			// With hookrottscale 0.1, the waits are 0.3, 0.1, 0.3 and 0.1 s, so one full cycle
			// takes 0.8 s.
			yield return new UnityEngine.WaitForSeconds(3 * this.hookrottscale);
			this.lighthookrotvio.intensity = 0f;
			yield return new UnityEngine.WaitForSeconds(1 * this.hookrottscale);
			this.lighthookrotred.intensity = 3f;
			this.lighthookrotvio.intensity = 0f;
			position = this.lighthookrotblue.position;
			position.y = position.y + 10000;
			this.lighthookrotblue.position = position;
			yield return new UnityEngine.WaitForSeconds(3 * this.hookrottscale);
			this.lighthookrotred.intensity = 0f;
			yield return new UnityEngine.WaitForSeconds(1 * this.hookrottscale);
			this.lighthookrotprocessed = 0;
		}
		if (this.PlatLeadEng == -16)
		{
			this.PlatLeadEng = -15;
			yield return new UnityEngine.WaitForSeconds(12.75f);
			this.timeron = 1;
		}
		if ((this.PlatLeadEng == -15 || this.PlatLeadEng == -16) && this.lighthookrotprocessed == 0)
		{
			this.lighthookrotprocessed = 1;
			this.lighthookrotred.intensity = 0f;
			this.lighthookrotvio.intensity = 3f;
			position = this.lighthookrotblue.position;
			position.y = position.y - 10000;
			this.lighthookrotblue.position = position;
			yield return new UnityEngine.WaitForSeconds(3 * this.hookrottscale);
			this.lighthookrotvio.intensity = 0f;
			yield return new UnityEngine.WaitForSeconds(1 * this.hookrottscale);
			this.lighthookrotred.intensity = 3f;
			this.lighthookrotvio.intensity = 0f;
			position = this.lighthookrotblue.position;
			position.y = position.y + 10000;
			this.lighthookrotblue.position = position;
			yield return new UnityEngine.WaitForSeconds(3 * this.hookrottscale);
			this.lighthookrotred.intensity = 0f;
			yield return new UnityEngine.WaitForSeconds(1 * this.hookrottscale);
			this.lighthookrotprocessed = 0;
		}
		// After 10 s it swaps AudioSource1 for AudioSource2, and it marks the end 5 s later.
		if (this.PlatLeadEng == -14)
		{
			this.PlatLeadEng = -13;
			yield return new UnityEngine.WaitForSeconds(10f);
			this.AudioSource1.Stop();
			this.AudioSource2.Play();
			yield return new UnityEngine.WaitForSeconds(5f);
			this.timeron = 1;
		}
		// Loops for as long as the state is -12 or -11. Each pass lasts 5 + 8.33 = 13.33 s before
		// the flag is released.
		if (this.anime3chareng == 0 && (this.PlatLeadEng == -12 || this.PlatLeadEng == -11))
		{
			this.anime3chareng = 1;
			this.char1.Play();
			yield return new UnityEngine.WaitForSeconds(5f);
			this.char2.Play();
			this.char3.Play();
			yield return new UnityEngine.WaitForSeconds(8.333333f);
			this.anime3chareng = 0;
		}
		// Raises ssscr0 and ssscr1 back by the 10000 units that Start removed for this episode.
		if (this.PlatLeadEng == -12)
		{
			this.PlatLeadEng = -11;
			yield return new UnityEngine.WaitForSeconds(1f);
			position = this.ssscr0.position;
			position.y = position.y + 10000;
			this.ssscr0.position = position;
			yield return new UnityEngine.WaitForSeconds(4f);
			position = this.ssscr1.position;
			position.y = position.y + 10000;
			this.ssscr1.position = position;
			yield return new UnityEngine.WaitForSeconds(5f);
			this.timeron = 1;
		}
		// Plays the same 13.33 s animation pair once, guarded only by the state change.
		if (this.PlatLeadEng == -10)
		{
			this.PlatLeadEng = -9;
			this.char1.Play();
			yield return new UnityEngine.WaitForSeconds(5f);
			this.char2.Play();
			this.char3.Play();
			yield return new UnityEngine.WaitForSeconds(8.333333f);
			this.timeron = 1;
		}
		// Start lowered serpsettlehand, ssscrm1, ssscr0 and ssscr1. This script restores ssscr1,
		// hides ssscr2, shows and then hides ssscrm1, swaps ssscr1 and ssscr2 back, and restores
		// serpsettlehand and ssscr0. Each +10000 must follow an earlier -10000, or the object ends
		// up 10000 units too high. Total time: 2 + 4 + 4 + 1.5 + 0.83 + 3 = about 15.3 s.
		if (this.PlatLeadEng == -8)
		{
			this.PlatLeadEng = -7;
			yield return new UnityEngine.WaitForSeconds(2f);
			position = this.ssscr1.position;
			position.y = position.y + 10000;
			this.ssscr1.position = position;
			position = this.ssscr2.position;
			position.y = position.y - 10000;
			this.ssscr2.position = position;
			yield return new UnityEngine.WaitForSeconds(4f);
			position = this.ssscrm1.position;
			position.y = position.y + 10000;
			this.ssscrm1.position = position;
			yield return new UnityEngine.WaitForSeconds(4f);
			position = this.ssscrm1.position;
			position.y = position.y - 10000;
			this.ssscrm1.position = position;
			position = this.ssscr1.position;
			position.y = position.y - 10000;
			this.ssscr1.position = position;
			position = this.ssscr2.position;
			position.y = position.y + 10000;
			this.ssscr2.position = position;
			position = this.serpsettlehand.position;
			position.y = position.y + 10000;
			this.serpsettlehand.position = position;
			this.serpsettlehanda.Play();
			yield return new UnityEngine.WaitForSeconds(1.5f);
			this.PlayAudioClip(this.AudioClip2, this.plleadinsc.position, 100f);
			position = this.ssscr0.position;
			position.y = position.y + 10000;
			this.ssscr0.position = position;
			yield return new UnityEngine.WaitForSeconds(0.8333333f);
			yield return new UnityEngine.WaitForSeconds(3f);
			this.timeron = 1;
		}
		// Plays three clips at 0, 4 and 5 s, and marks the end at 8 s.
		if (this.PlatLeadEng == -6)
		{
			this.PlatLeadEng = -5;
			this.PlayAudioClip(this.AudioClip1, this.plleadinsc.position, 100f);
			yield return new UnityEngine.WaitForSeconds(4f);
			this.PlayAudioClip(this.AudioClip2, this.plleadinsc.position, 100f);
			yield return new UnityEngine.WaitForSeconds(1f);
			this.PlayAudioClip(this.AudioClip3, this.plleadinsc.position, 100f);
			yield return new UnityEngine.WaitForSeconds(3f);
			this.timeron = 1;
		}
		// Also moves the state to -5, the same value the -6 branch uses. It then reveals and
		// re-hides the four screens that Start lowered for this episode, in a fixed timed order.
		if (this.PlatLeadEng == -4)
		{
			this.PlatLeadEng = -5;
			yield return new UnityEngine.WaitForSeconds(7f);
			position = this.scrim.position;
			position.y = position.y + 10000;
			this.scrim.position = position;
			yield return new UnityEngine.WaitForSeconds(4f);
			position = this.scrim.position;
			position.y = position.y - 10000;
			this.scrim.position = position;
			yield return new UnityEngine.WaitForSeconds(1f);
			position = this.scrfly.position;
			position.y = position.y + 10000;
			this.scrfly.position = position;
			yield return new UnityEngine.WaitForSeconds(4f);
			position = this.scrborn.position;
			position.y = position.y + 10000;
			this.scrborn.position = position;
			yield return new UnityEngine.WaitForSeconds(4f);
			position = this.scrborn.position;
			position.y = position.y - 10000;
			this.scrborn.position = position;
			position = this.scrfly.position;
			position.y = position.y - 10000;
			this.scrfly.position = position;
			yield return new UnityEngine.WaitForSeconds(1f);
			position = this.scrland.position;
			position.y = position.y + 10000;
			this.scrland.position = position;
			this.AudioSource1.Stop();
			this.PlayAudioClip(this.AudioClip1, this.scrland.position, 1f);
			yield return new UnityEngine.WaitForSeconds(4f);
			// The new ni gives 40 steps of 5.01 / 2 = 2.505, which grows the z scale of treesky by
			// 100.2 over about 4 s.
			this.ni = 2;
			for (step = 0; step < 20 * this.ni; step++)
			{
				UnityEngine.Vector3 scale = this.treesky.localScale;
				scale.z = scale.z + 5.01f / this.ni;
				this.treesky.localScale = scale;
				yield return new UnityEngine.WaitForSeconds(0.1f);
			}
			yield return new UnityEngine.WaitForSeconds(0.75f);
			this.timeron = 1;
		}
		// Walks platlt0 over 50 steps of 0.1 s (5 s). Three clips follow at 2, 3 and 4 s. Then the
		// flash fades in, CameraH flies to platld and spins, and the end is marked.
		if (this.PlatLeadEng == 0)
		{
			this.PlatLeadEng = 1;
			this.platla.CrossFade("walk", 0.1f);
			// Each step is computed from platlt but applied to platlt0, so platlt0 moves by the
			// platlt-to-platld offset, not to platld itself.
			stepX = (this.platld.position.x - this.platlt.position.x) / this.NPlatLMove;
			stepZ = (this.platld.position.z - this.platlt.position.z) / this.NPlatLMove;
			for (step = 0; step < this.NPlatLMove; step++)
			{
				position = this.platlt0.position;
				position.x = position.x + stepX;
				position.z = position.z + stepZ;
				this.platlt0.position = position;
				yield return new UnityEngine.WaitForSeconds(0.1f);
			}
			this.AudioSource1.Stop();
			this.platla.CrossFade("idle", 0.1f);
			yield return new UnityEngine.WaitForSeconds(2f);
			this.PlayAudioClip(this.AudioClip2, this.platlt0.position, 100);
			yield return new UnityEngine.WaitForSeconds(1f);
			this.PlayAudioClip(this.AudioClip2, this.platlt0.position, 100);
			yield return new UnityEngine.WaitForSeconds(1f);
			this.PlayAudioClip(this.AudioClip2, this.platlt0.position, 100);
			yield return new UnityEngine.WaitForSeconds(6f);
			// Adds 2.1 / 10 = 0.21 per step, raising FlashLight by 2.1 over 0.5 s from the zero
			// set in Start.
			for (step = 0; step < this.CameraHN; step++)
			{
				yield return new UnityEngine.WaitForSeconds(0.05f);
				this.FlashLight.intensity = this.FlashLight.intensity + 2.1f / this.CameraHN;
			}
			this.PlayAudioClip(this.AudioClip1, this.platlt0.position, 1);
			// The steps are fixed from CameraH's starting position, so after CameraHN steps
			// CameraH arrives at platld.
			stepX = (this.platld.position.x - this.CameraH.position.x) / this.CameraHN;
			stepY = (this.platld.position.y - this.CameraH.position.y) / this.CameraHN;
			stepZ = (this.platld.position.z - this.CameraH.position.z) / this.CameraHN;
			for (step = 0; step < this.CameraHN; step++)
			{
				position = this.CameraH.position;
				position.x = position.x + stepX;
				position.z = position.z + stepZ;
				position.y = position.y + stepY;
				this.CameraH.position = position;
				yield return new UnityEngine.WaitForSeconds(0.05f);
			}
			// Ten turns of 10 degrees rotate CameraH 100 degrees about its y axis.
			for (step = 0; step < this.CameraHN; step++)
			{
				this.CameraH.Rotate(0f, 10f, 0f);
				yield return new UnityEngine.WaitForSeconds(0.05f);
			}
			yield return new UnityEngine.WaitForSeconds(2f);
			this.timeron = 1;
		}
		// Phase 2 blocks both this block and the next one while plleadinsc is raised back from
		// Start's offset. Setting the phase to 0 then lets this same call fall straight into the
		// wobble loop.
		if (this.plleadinscphase == -1)
		{
			this.plleadinscphase = 2;
			yield return new UnityEngine.WaitForSeconds(3.3333333f);
			position = this.plleadinsc.position;
			position.y = position.y + 10000;
			this.plleadinsc.position = position;
			this.plleadinscphase = 0;
		}
		if (this.plleadinscphase == 0)
		{
			this.plleadinscphase = 1;
			for (this.i = 0; this.i < this.ni; this.i++)
			{
				position = this.plleadinsc.position;
				position.x = position.x + this.dxinsc;
				this.plleadinsc.position = position;
				// Each wait is ti / (ni + 1). With the defaults this is 0.1 / 11, about 0.009 s,
				// and the shift is 10 × 0.1 = 1 unit out and back.
				yield return new UnityEngine.WaitForSeconds(this.ti / (this.ni + 1));
			}
			for (this.i = 0; this.i < this.ni; this.i++)
			{
				position = this.plleadinsc.position;
				position.x = position.x - this.dxinsc;
				this.plleadinsc.position = position;
				yield return new UnityEngine.WaitForSeconds(this.ti / (this.ni + 1));
			}
			// Resetting the phase to 0 after the pause lets the next trigger step start another
			// wobble.
			yield return new UnityEngine.WaitForSeconds(4f);
			this.plleadinscphase = 0;
		}
		// Hides blinkscreentransform for one short wait and restores it. The phase reset lets
		// every later trigger step repeat the blink.
		if (this.blinkphase == 0)
		{
			this.blinkphase = 1;
			yield return new UnityEngine.WaitForSeconds(this.timed);
			position = this.blinkscreentransform.position;
			position.y = position.y - 10000;
			this.blinkscreentransform.position = position;
			yield return new UnityEngine.WaitForSeconds(this.timed);
			position = this.blinkscreentransform.position;
			position.y = position.y + 10000;
			this.blinkscreentransform.position = position;
			this.blinkphase = 0;
		}
		// Only one branch of this chain can run. The -2, -1 and final branches use timeron, not
		// PlatLeadEng, as their run-once guard.
		if (this.PlatLeadEng == -2)
		{
			if (this.timeron == -1)
			{
				this.timeron = 0;
				yield return new UnityEngine.WaitForSeconds(12f);
				this.AudioSource1.Play();
				yield return new UnityEngine.WaitForSeconds(2f);
				this.AudioSource1.Stop();
				this.AudioSource1.Play();
				yield return new UnityEngine.WaitForSeconds(1f);
				// Fire emits for 13 s before Fire2 takes over.
				this.Fire.emit = true;
				yield return new UnityEngine.WaitForSeconds(13f);
				this.Fire.emit = false;
				this.Fire2.emit = true;
				this.AudioSource1.Stop();
				this.PlayAudioClip(this.AudioClip1, this.LUGLIGHTPOS.position, 100);
				yield return new UnityEngine.WaitForSeconds(3f);
				// Screens 1 and 0 are raised by the 10000 units Start removed when their Assigned
				// flags are 1.
				position = this.screen1.position;
				position.y = position.y + 10000;
				this.screen1.position = position;
				this.PlayAudioClip(this.AudioClip2, this.LUGLIGHTPOS.position, 100);
				yield return new UnityEngine.WaitForSeconds(3f);
				position = this.screen0.position;
				position.y = position.y + 10000;
				this.screen0.position = position;
				this.PlayAudioClip(this.AudioClip2, this.LUGLIGHTPOS.position, 100);
				yield return new UnityEngine.WaitForSeconds(5f);
				position = this.LUGLIGHTPOS.position;
				// Assigns an absolute z, not an offset, so the result does not depend on where
				// LUGLIGHTPOS started.
				position.z = 85.83f * -1;
				this.LUGLIGHTPOS.position = position;
				yield return new UnityEngine.WaitForSeconds(3f);
				this.timeron = 1;
			}
		}
		else if (this.PlatLeadEng == -1)
		{
			if (this.timeron == -1)
			{
				this.timeron = 0;
				yield return new UnityEngine.WaitForSeconds(4.167f);
				this.AudioSource1.Play();
				yield return new UnityEngine.WaitForSeconds(2.5f);
				// Calling Play again restarts the clip from its beginning.
				this.AudioSource1.Play();
				yield return new UnityEngine.WaitForSeconds(0.834f);
				this.AudioSource3.Play();
				yield return new UnityEngine.WaitForSeconds(4.699f + 2.8f);
				this.timeron = 1;
				// Loads the named scene by name, which replaces the current one after this
				// sequence ends.
				UnityEngine.Application.LoadLevel("p4lev1_5");
			}
		}
		else if (this.PlatLeadEng == 0 && this.timeron == -1)
		{
			this.timeron = 0;
			yield return new UnityEngine.WaitForSeconds(21.5f);
			this.timeron = 1;
		}
	}
	/// <summary>
	/// Hides objects by lowering them 10000 units according to the episode flags, so the matching
	/// OnTriggerStay branches can later raise them to their original heights.
	/// </summary>
	public void Start()
	{
		UnityEngine.Vector3 position;
		if ((this.IsEpisodePlLead == 1))
		{
			position = this.plleadinsc.position;
			position.y = position.y - 10000;
			this.plleadinsc.position = position;
		}
		// The FlashLight starts dark for these episodes. Only the 0 branch later ramps it back up
		// by 2.1.
		if ((this.PlatLeadEng == -2 
			|| this.PlatLeadEng == 0))
		{
			this.FlashLight.intensity = 0f;
		}
		if ((this.IsScreen0Assigned == 1))
		{
			position = this.screen0.position;
			position.y = position.y - 10000;
			this.screen0.position = position;
		}
		if ((this.IsScreen1Assigned == 1))
		{
			position = this.screen1.position;
			position.y = position.y - 10000;
			this.screen1.position = position;
		}
		if (this.PlatLeadEng == -4)
		{
			position = this.scrim.position;
			position.y = position.y - 10000;
			this.scrim.position = position;
			position = this.scrborn.position;
			position.y = position.y - 10000;
			this.scrborn.position = position;
			position = this.scrland.position;
			position.y = position.y - 10000;
			this.scrland.position = position;
			position = this.scrfly.position;
			position.y = position.y - 10000;
			this.scrfly.position = position;
		}
		// ssscr2 is not lowered here, because the -8 branch lowers it itself and then raises it
		// back.
		if (this.PlatLeadEng == -8)
		{
			position = this.serpsettlehand.position;
			position.y = position.y - 10000;
			this.serpsettlehand.position = position;
			position = this.ssscrm1.position;
			position.y = position.y - 10000;
			this.ssscrm1.position = position;
			position = this.ssscr0.position;
			position.y = position.y - 10000;
			this.ssscr0.position = position;
			position = this.ssscr1.position;
			position.y = position.y - 10000;
			this.ssscr1.position = position;
		}
		if (this.PlatLeadEng == -12)
		{
			position = this.ssscr0.position;
			position.y = position.y - 10000;
			this.ssscr0.position = position;
			position = this.ssscr1.position;
			position.y = position.y - 10000;
			this.ssscr1.position = position;
		}
	}
	public void Main()
	{
	}
}
