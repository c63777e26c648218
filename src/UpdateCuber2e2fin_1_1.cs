/*
 * Runs timed scene sequences while another collider stays inside this object's trigger, and picks
 * each sequence by the integer PlatLeadEng, plus plleadinscphase for a separate shake sequence.
 * Objects are shown and hidden by moving them 10000 units along y. Start lowers the objects that a
 * given PlatLeadEng sequence will later raise. Each sequence changes its selector value or sets a
 * busy flag before its first wait, so the coroutines started on later physics steps do not run it
 * again. Most sequences end by setting timeron to 1.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class UpdateCuber2e2fin_1_1 : MonoBehaviour
{
    /// <summary>
    /// Sets defaults; values saved on the component in the scene replace them when Unity
    /// deserializes it.
    /// </summary>
    public UpdateCuber2e2fin_1_1()
    {
        IsEpisodePlLead = 0;
        IsScreen0Assigned = 0;
        IsScreen1Assigned = 0;
        lighthookrotprocessed = 0;
        hookrottscale = 0.1f;
        anime3chareng = 0;
        // -1 lets the first of the last three timed branches of OnTriggerStay that is reached
        // claim the slot: it sets 0 and later 1, so none of them runs again.
        timeron = -1;
        CameraHN = 10;
        timed = 0.0125f;
        // With -2, neither the -1 nor the 0 phase branch runs until some other value is assigned.
        plleadinscphase = -2;
        i = 0;
        ni = 10;
        ti = 0.1f;
        dxinsc = 0.1f;
        NPlatLMove = 50;
        PlatLeadEng = -1;
        dancaengaged = 0;
        ndancady = 10;
        dancady = 0.1f;
        i7 = 0;
	}

	/// <summary>
	/// Returning IEnumerator makes Unity run this as a coroutine on every physics step of overlap,
	/// so several instances can run at once and share all the fields below.
	/// </summary>
	public IEnumerator OnTriggerStay(Collider other)
	{
		if (PlatLeadEng == -7000)
		{
			PlatLeadEng = -7001;
			yield return new WaitForSeconds(3.34f);
			PlatLeadEng = -7002;
			camanime.CrossFade("shake");
			camanime.wrapMode = WrapMode.Loop;
			yield return new WaitForSeconds(3.34f);
			timeron = 1;
		}
		if (PlatLeadEng == -50)
		{
			PlatLeadEng = -51;
			yield return new WaitForSeconds(12f);
			timeron = 1;
		}
		// If the collider is still inside on a later step, the first coroutine is still waiting
		// inside the bob and dancaengaged is 1, so a later coroutine skips the bob and is the one
		// that moves -1000 to -999.
		if ((PlatLeadEng == -1000 || PlatLeadEng == -999) && dancaengaged == 0)
		{
			dancaengaged = 1;
			for (i7 = 0; i7 < ndancady; i7++)
			{
				Vector3 newPos2 = danca.position;
				// With dancady 0.1 and ndancady 10, each step moves 0.01, so the object rises 0.1
				// over about 0.33 s and then drops back to its starting height.
				newPos2.y += dancady / ndancady;
				danca.position = newPos2;
				yield return new WaitForSeconds(0.0333f);
			}
			for (i7 = 0; i7 < ndancady; i7++)
			{
				Vector3 position = danca.position;
				position.y -= dancady / ndancady;
				danca.position = position;
				yield return new WaitForSeconds(0.0333f);
			}
			dancaengaged = 0;
		}
		if (PlatLeadEng == -1000)
		{
			PlatLeadEng = -999;
			yield return new WaitForSeconds(7f);
			timeron = 1;
		}
		if (PlatLeadEng == -18)
		{
			PlatLeadEng = -17;
			yield return new WaitForSeconds(12.75f);
			timeron = 1;
		}
		// The cycle repeats for as long as the selector stays -17 or -18: violet for 3 × 0.1 s
		// with the blue object lowered, dark for 0.1 s, then red for 0.3 s with blue restored,
		// dark for 0.1 s, so 0.8 s per cycle.
		if ((PlatLeadEng == -17 || PlatLeadEng == -18) && lighthookrotprocessed == 0)
		{
			lighthookrotprocessed = 1;
			lighthookrotred.intensity = 0f;
			lighthookrotvio.intensity = 3f;
			Vector3 position2 = lighthookrotblue.position;
			// Lowering by 10000 hides the object, and the matching +10000 below puts it back in
			// place.
			position2.y -= 10000f;
			lighthookrotblue.position = position2;
			yield return new WaitForSeconds(3 * hookrottscale);
			lighthookrotvio.intensity = 0f;
			yield return new WaitForSeconds(1 * hookrottscale);
			lighthookrotred.intensity = 3f;
			lighthookrotvio.intensity = 0f;
			Vector3 position3 = lighthookrotblue.position;
			position3.y += 10000f;
			lighthookrotblue.position = position3;
			yield return new WaitForSeconds(3 * hookrottscale);
			lighthookrotred.intensity = 0f;
			yield return new WaitForSeconds(1 * hookrottscale);
			lighthookrotprocessed = 0;
		}
		if (PlatLeadEng == -16)
		{
			PlatLeadEng = -15;
			yield return new WaitForSeconds(12.75f);
			timeron = 1;
		}
		if ((PlatLeadEng == -15 || PlatLeadEng == -16) && lighthookrotprocessed == 0)
		{
			lighthookrotprocessed = 1;
			lighthookrotred.intensity = 0f;
			lighthookrotvio.intensity = 3f;
			Vector3 position4 = lighthookrotblue.position;
			position4.y -= 10000f;
			lighthookrotblue.position = position4;
			yield return new WaitForSeconds(3 * hookrottscale);
			lighthookrotvio.intensity = 0f;
			yield return new WaitForSeconds(1 * hookrottscale);
			lighthookrotred.intensity = 3f;
			lighthookrotvio.intensity = 0f;
			Vector3 position5 = lighthookrotblue.position;
			position5.y += 10000f;
			lighthookrotblue.position = position5;
			yield return new WaitForSeconds(3 * hookrottscale);
			lighthookrotred.intensity = 0f;
			yield return new WaitForSeconds(1 * hookrottscale);
			lighthookrotprocessed = 0;
		}
		if (PlatLeadEng == -14 || PlatLeadEng == -14)
		{
			yield return new WaitForSeconds(15f);
			timeron = 1;
		}
		// While the selector is -12 or -11, the three animations replay about every 13.3 s, and
		// anime3chareng keeps the replays from overlapping.
		if (anime3chareng == 0 && (PlatLeadEng == -12 || PlatLeadEng == -11))
		{
			anime3chareng = 1;
			char1.Play();
			yield return new WaitForSeconds(5f);
			char2.Play();
			char3.Play();
			yield return new WaitForSeconds(8.333333f);
			anime3chareng = 0;
		}
		if (PlatLeadEng == -12)
		{
			PlatLeadEng = -11;
			yield return new WaitForSeconds(1f);
			Vector3 position6 = ssscr0.position;
			position6.y += 10000f;
			ssscr0.position = position6;
			yield return new WaitForSeconds(4f);
			Vector3 position7 = ssscr1.position;
			position7.y += 10000f;
			ssscr1.position = position7;
			yield return new WaitForSeconds(5f);
			timeron = 1;
		}
		if (PlatLeadEng == -10)
		{
			PlatLeadEng = -9;
			char1.Play();
			yield return new WaitForSeconds(5f);
			char2.Play();
			char3.Play();
			yield return new WaitForSeconds(8.333333f);
			timeron = 1;
		}
		if (PlatLeadEng == -8)
		{
			PlatLeadEng = -7;
			yield return new WaitForSeconds(2f);
			Vector3 position8 = ssscr1.position;
			position8.y += 10000f;
			ssscr1.position = position8;
			Vector3 position9 = ssscr2.position;
			position9.y -= 10000f;
			ssscr2.position = position9;
			yield return new WaitForSeconds(4f);
			Vector3 position10 = ssscrm1.position;
			position10.y += 10000f;
			ssscrm1.position = position10;
			yield return new WaitForSeconds(4f);
			Vector3 position11 = ssscrm1.position;
			position11.y -= 10000f;
			ssscrm1.position = position11;
			Vector3 position12 = ssscr1.position;
			position12.y -= 10000f;
			ssscr1.position = position12;
			Vector3 position13 = ssscr2.position;
			position13.y += 10000f;
			ssscr2.position = position13;
			Vector3 position14 = serpsettlehand.position;
			position14.y += 10000f;
			serpsettlehand.position = position14;
			serpsettlehanda.Play();
			yield return new WaitForSeconds(1.5f);
			Vector3 position15 = ssscr0.position;
			position15.y += 10000f;
			ssscr0.position = position15;
			yield return new WaitForSeconds(3.8333333f);
			timeron = 1;
		}
		if (PlatLeadEng == -6)
		{
			PlatLeadEng = -5;
			yield return new WaitForSeconds(8f);
			timeron = 1;
		}
		if (PlatLeadEng == -4)
		{
			// This sets -5, the same value the -6 branch ends on, so the -6 branch does not fire
			// afterwards.
			PlatLeadEng = -5;
			yield return new WaitForSeconds(7f);
			Vector3 position16 = scrim.position;
			position16.y += 10000f;
			scrim.position = position16;
			yield return new WaitForSeconds(4f);
			Vector3 position17 = scrim.position;
			position17.y -= 10000f;
			scrim.position = position17;
			yield return new WaitForSeconds(1f);
			Vector3 position18 = scrfly.position;
			position18.y += 10000f;
			scrfly.position = position18;
			yield return new WaitForSeconds(4f);
			Vector3 position19 = scrborn.position;
			position19.y += 10000f;
			scrborn.position = position19;
			yield return new WaitForSeconds(4f);
			Vector3 position20 = scrborn.position;
			position20.y -= 10000f;
			scrborn.position = position20;
			Vector3 position21 = scrfly.position;
			position21.y -= 10000f;
			scrfly.position = position21;
			yield return new WaitForSeconds(1f);
			Vector3 position22 = scrland.position;
			position22.y += 10000f;
			scrland.position = position22;
			yield return new WaitForSeconds(4f);
			// ni is shared with the plleadinsc shake loops, so after this line they take 2 steps
			// each way instead of 10.
			ni = 2;

			// With ni 2, there are 40 steps of 2.505 each, so the z scale grows by 100.2 over
			// about 4 s.
			for (int j = 0; j < 20 * ni; j++)
			{
				Vector3 newSc2 = treesky.localScale;
				newSc2.z += 5.01f / ni;
				treesky.localScale = newSc2;
				yield return new WaitForSeconds(0.1f);
			}
			yield return new WaitForSeconds(0.75f);
			timeron = 1;
		}
		if (PlatLeadEng == 0)
		{
			PlatLeadEng = 1;
			platla.CrossFade("walk", 0.1f);
			// The step is taken from the platld to platlt distance but is applied to platlt0, so
			// platlt0 ends at platld only if it starts at platlt; 50 steps at 0.1 s take about 5
			// s.
			float deltaX = (platld.position.x - platlt.position.x) / NPlatLMove;
			float deltaZ = (platld.position.z - platlt.position.z) / NPlatLMove;
			for (int j = 0; j < NPlatLMove; j++)
			{
				Vector3 newPos = platlt0.position;
				newPos.x += deltaX;
				platlt0.position = newPos;
				Vector3 position23 = platlt0.position;
				position23.z += deltaZ;
				platlt0.position = position23;
				yield return new WaitForSeconds(0.1f);
			}
			platla.CrossFade("idle", 0.1f);
			yield return new WaitForSeconds(10f);
			// The light gains 0.21 every 0.05 s for 10 steps, which is 2.1 in all; Start set it to
			// 0 for this selector.
			for (int j = 0; j < CameraHN; j++)
			{
				yield return new WaitForSeconds(0.05f);
				FlashLight.intensity = FlashLight.intensity + 2.1f / CameraHN;
			}
			// The deltas are taken once from the current camera position, so after 10 equal steps
			// CameraH reaches platld's position.
			deltaX = (platld.position.x - CameraH.position.x) / CameraHN;
			float deltaY = (platld.position.y - CameraH.position.y) / CameraHN;
			deltaZ = (platld.position.z - CameraH.position.z) / CameraHN;
			for (int j = 0; j < CameraHN; j++)
			{
				Vector3 newPos3 = CameraH.position;
				newPos3.x += deltaX;
				CameraH.position = newPos3;
				Vector3 position24 = CameraH.position;
				position24.z += deltaZ;
				CameraH.position = position24;
				Vector3 position25 = CameraH.position;
				position25.y += deltaY;
				CameraH.position = position25;
				yield return new WaitForSeconds(0.05f);
			}
			// Ten 10-degree turns about the local y axis make 100 degrees in all.
			for (int j = 0; j < CameraHN; j++)
			{
				CameraH.Rotate(0f, 10f, 0f);
				yield return new WaitForSeconds(0.05f);
			}
			yield return new WaitForSeconds(2f);
			timeron = 1;
		}
		if (plleadinscphase == -1)
		{
			// Setting 2 first keeps later coroutines out of this branch; the object is raised
			// after 3.33 s, and the phase then drops to 0 so the same coroutine goes straight into
			// the shake below.
			plleadinscphase = 2;
			yield return new WaitForSeconds(3.3333333f);
			Vector3 position26 = plleadinsc.position;
			position26.y += 10000f;
			plleadinsc.position = position26;
			plleadinscphase = 0;
		}
		if (plleadinscphase == 0)
		{
			plleadinscphase = 1;
			// Each pass moves dxinsc right ni times and then left ni times, so the net move is
			// zero; with ni 10 and ti 0.1, each wait is 0.1/11, about 0.009 s.
			for (i = 0; i < ni; i++)
			{
				Vector3 newPos4 = plleadinsc.position;
				newPos4.x += dxinsc;
				plleadinsc.position = newPos4;
				yield return new WaitForSeconds(ti / (ni + 1));
			}
			for (i = 0; i < ni; i++)
			{
				Vector3 newPos5 = plleadinsc.position;
				newPos5.x -= dxinsc;
				plleadinsc.position = newPos5;
				yield return new WaitForSeconds(ti / (ni + 1));
			}
			yield return new WaitForSeconds(4f);
			// Going back to 0 lets the next coroutine that enters the trigger start another shake.
			plleadinscphase = 0;
			// Only the first shake that finds timeron at -1 runs the fire and screen sequence,
			// because it sets timeron to 0 at once.
			if (timeron == -1)
			{
				timeron = 0;
				yield return new WaitForSeconds(15f);
				Fire.emit = true;
				yield return new WaitForSeconds(13f);
				Fire.emit = false;
				Fire2.emit = true;
				yield return new WaitForSeconds(3f);
				Vector3 position27 = screen1.position;
				position27.y += 10000f;
				screen1.position = position27;
				yield return new WaitForSeconds(3f);
				Vector3 position28 = screen0.position;
				position28.y += 10000f;
				screen0.position = position28;
				yield return new WaitForSeconds(5f);
				Vector3 position29 = LUGLIGHTPOS.position;
				// This sets z to a fixed value instead of adding an offset, unlike the other moves
				// here.
				position29.z = -85.83f;
				LUGLIGHTPOS.position = position29;
				yield return new WaitForSeconds(3f);
				timeron = 1;
			}
		}
		else if (PlatLeadEng == -1)
		{
			// Reached only when plleadinscphase is not 0 at this point.
			if (timeron == -1)
			{
				timeron = 0;
				yield return new WaitForSeconds(15f);
				timeron = 1;
			}
		}
		else if (PlatLeadEng == 0 && timeron == -1)
		{
			timeron = 0;
			yield return new WaitForSeconds(21.5f);
			timeron = 1;
		}
	}

	/// <summary>
	/// Hides scene objects before any trigger sequence runs, based on the inspector settings.
	/// </summary>
	public void Start()
	{
		// insc is always lowered, whatever the settings are.
		Vector3 position = insc.position;
		position.y -= 10000f;
		insc.position = position;
		if (IsEpisodePlLead == 1)
		{
			position = plleadinsc.position;
			position.y -= 10000f;
			plleadinsc.position = position;
		}
		if (PlatLeadEng == -2 || PlatLeadEng == 0)
		{
			FlashLight.intensity = 0f;
		}
		if (IsScreen0Assigned == 1)
		{
			position = screen0.position;
			position.y -= 10000f;
			screen0.position = position;
		}
		if (IsScreen1Assigned == 1)
		{
			position = screen1.position;
			position.y -= 10000f;
			screen1.position = position;
		}
		if (PlatLeadEng == -4)
		{
			position = scrim.position;
			position.y -= 10000f;
			scrim.position = position;
			position = scrborn.position;
			position.y -= 10000f;
			scrborn.position = position;
			position = scrland.position;
			position.y -= 10000f;
			scrland.position = position;
			position = scrfly.position;
			position.y -= 10000f;
			scrfly.position = position;
		}
		if (PlatLeadEng == -8)
		{
			position = serpsettlehand.position;
			position.y -= 10000f;
			serpsettlehand.position = position;
			position = ssscrm1.position;
			position.y -= 10000f;
			ssscrm1.position = position;
			position = ssscr0.position;
			position.y -= 10000f;
			ssscr0.position = position;
			position = ssscr1.position;
			position.y -= 10000f;
			ssscr1.position = position;
		}
		if (PlatLeadEng == -12)
		{
			position = ssscr0.position;
			position.y -= 10000f;
			ssscr0.position = position;
			position = ssscr1.position;
			position.y -= 10000f;
			ssscr1.position = position;
		}
	}

	public void Main()
	{
	}

	public Transform insc;

	public Light lightoff;

	public Animation camanime;

	public int IsEpisodePlLead;

	public int IsScreen0Assigned;

	public int IsScreen1Assigned;

	public Light lighthookrotred;

	public Light lighthookrotvio;

	public Transform lighthookrotblue;

	/// <summary>
	/// This flag is 1 while a light cycle is running, so the -15/-16 and -17/-18 cycles never
	/// overlap.
	/// </summary>
	public int lighthookrotprocessed;

	public float hookrottscale;

	public int anime3chareng;

	public Animation char1;

	public Animation char2;

	public Animation char3;

	public Animation serpsettlehanda;

	public Transform serpsettlehand;

	public Transform ssscrm1;

	public Transform ssscr0;

	public Transform ssscr1;

	public Transform ssscr2;

	public Transform scrim;

	public Transform scrfin;

	public Transform scrborn;

	public Transform scrland;

	public Transform scrfly;

	public Transform treesky;

	public ParticleEmitter Fire;

	public ParticleEmitter Fire2;

	public Transform LUGLIGHTPOS;

	public Transform screen0;

	public Transform screen1;

	public int timeron;

	public Transform CameraH;

	public int CameraHN;

	public float timed;

	public Transform plleadinsc;

	public int plleadinscphase;

	/// <summary>
	/// This is a field rather than a local, so it is shared by every running coroutine; only the
	/// shake loops use it, and plleadinscphase 1 keeps just one of them running.
	/// </summary>
	public int i;

	public int ni;

	public float ti;

	public float dxinsc;

	public Transform platld;

	public Transform platlt;

	public Transform platlt0;

	public Animation platla;

	public int NPlatLMove;

	/// <summary>
	/// This is the sequence selector; each branch moves it from its trigger value to a second value
	/// before waiting.
	/// </summary>
	public int PlatLeadEng;

	public Light FlashLight;

	public int dancaengaged;

	public int ndancady;

	public float dancady;

	public Transform danca;

	/// <summary>
	/// This is a shared loop counter for the bob, and dancaengaged keeps it to one user at a time.
	/// </summary>
	public int i7;
}
