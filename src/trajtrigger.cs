/*
 * While stonepicked is not 2, entry shows traj and nudges snap by (dsnapx, dsnapy, dsnapz), and
 * exit undoes both. When stonepicked is 1, which stonetrigger sets, entry also runs a one-time
 * sequence: it lifts Player by playerdy, moves Judge from Jpath1 through Jpath2 to Jpath3 while
 * spinning it, and walks platnego from Ppath2 toward Ppath3. At the end it restores traj and snap
 * and sets KickBoardNumber on UpdateCuber2le3_2 to 4. The value 2 marks the sequence as started
 * and turns off both branches.
 */
using System;
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;

[Serializable]
public class trajtrigger : MonoBehaviour
{
	public Transform platnego;
	public Animation platnegoa;
	public Transform Ppath2;
	public Transform Ppath3;
	public Transform traj;
	public Transform Judge;
	public Transform Jpath1;
	public Transform Jpath2;
	public Transform Jpath3;
	/// <summary>
	/// NJunit defaults to 0, which makes both Judge loops run no steps, so Judge only moves when
	/// NJunit is set above 0.
	/// </summary>
	public int NJunit;
	public int NJunit2;
	public int ij;
	public int stonepicked;
	public Transform snap;
	public float dsnapx;
	public float dsnapy;
	public float dsnapz;
	public Transform CubeUpdate;
	public Transform Player;
	public float playerdy;

	public trajtrigger()
	{
		NJunit = 0;
		NJunit2 = 10;
		ij = 0;
		stonepicked = 0;
		dsnapx = 0.1f;
		dsnapy = 0.1f;
		dsnapz = 0.1f;
		playerdy = 0.1f;
	}

	public IEnumerator OnTriggerEnter(Collider other)
	{
		if (stonepicked != 2)
		{
			Vector3 position = traj.position;
			position.y += 10000f;
			traj.position = position;
			Vector3 position2 = snap.position;
			position2.x += dsnapx;
			snap.position = position2;
			Vector3 position3 = snap.position;
			position3.y += dsnapy;
			snap.position = position3;
			Vector3 position4 = snap.position;
			position4.z += dsnapz;
			snap.position = position4;
			if (stonepicked == 1)
			{
				// This is set to 2 before the first wait, so a repeat entry during the sequence
				// skips everything. OnTriggerExit also leaves traj and snap in place for the
				// restore at the end.
				stonepicked = 2;
				RuntimeServices.SetProperty(CubeUpdate.GetComponent(typeof(UpdateCuber2le3_2)), "KickBoardNumber", -1);
				yield return new WaitForSeconds(0.2f);
				Vector3 position6 = Player.position;
				position6.y += playerdy;
				Player.position = position6;
				yield return new WaitForSeconds(0.1f);
				ij = 0;
				while (ij < NJunit)
				{
					Vector3 position7 = Judge.position;
					// Linear blend that puts weight ij/NJunit on Jpath2 and the rest on Jpath1.
					// Because ij stops at NJunit-1, with NJunit 10 the last step is 90% of the
					// way, and the next loop starts exactly at Jpath2. Each step waits about 1/30
					// s.
					position7.x = Jpath2.position.x * ij / NJunit + Jpath1.position.x * (NJunit - ij) / NJunit;
					Judge.position = position7;
					Vector3 position8 = Judge.position;
					position8.y = Jpath2.position.y * ij / NJunit + Jpath1.position.y * (NJunit - ij) / NJunit;
					Judge.position = position8;
					Vector3 position9 = Judge.position;
					position9.z = Jpath2.position.z * ij / NJunit + Jpath1.position.z * (NJunit - ij) / NJunit;
					Judge.position = position9;
					// -1800 / NJunit is integer division. With NJunit 30 each step turns -60
					// degrees, 1800 in total; with NJunit 7 each step turns -257, 1799 in total.
					Judge.Rotate(0f, 0f, -1800 / NJunit);
					yield return new WaitForSeconds(0.033333335f);
					ij++;
				}
				ij = 0;
				while (ij < NJunit)
				{
					Vector3 position10 = Judge.position;
					position10.x = Jpath3.position.x * ij / NJunit + Jpath2.position.x * (NJunit - ij) / NJunit;
					Judge.position = position10;
					Vector3 position11 = Judge.position;
					position11.y = Jpath3.position.y * ij / NJunit + Jpath2.position.y * (NJunit - ij) / NJunit;
					Judge.position = position11;
					Vector3 position12 = Judge.position;
					position12.z = Jpath3.position.z * ij / NJunit + Jpath2.position.z * (NJunit - ij) / NJunit;
					Judge.position = position12;
					Judge.Rotate(0f, 0f, -1800 / NJunit);
					yield return new WaitForSeconds(0.033333335f);
					ij++;
				}
				platnegoa.Play("walk");
				ij = 0;
				while (ij < NJunit2)
				{
					Vector3 position13 = platnego.position;
					position13.x = Ppath3.position.x * ij / NJunit2 + Ppath2.position.x * (NJunit2 - ij) / NJunit2;
					platnego.position = position13;
					Vector3 position14 = platnego.position;
					position14.y = Ppath3.position.y * ij / NJunit2 + Ppath2.position.y * (NJunit2 - ij) / NJunit2;
					platnego.position = position14;
					Vector3 position15 = platnego.position;
					position15.z = Ppath3.position.z * ij / NJunit2 + Ppath2.position.z * (NJunit2 - ij) / NJunit2;
					platnego.position = position15;
					// With NJunit2 at its default of 10, Judge turns -180 degrees on each step
					// while platnego moves.
					Judge.Rotate(0f, 0f, -1800 / NJunit2);
					yield return new WaitForSeconds(0.033333335f);
					ij++;
				}
				platnegoa.Play("idle");
				// Hides traj again and undoes the entry nudge of snap. OnTriggerExit skips its own
				// undo once stonepicked is 2.
				Vector3 position17 = traj.position;
				position17.y -= 10000f;
				traj.position = position17;
				Vector3 position18 = snap.position;
				position18.x -= dsnapx;
				snap.position = position18;
				Vector3 position19 = snap.position;
				position19.y -= dsnapy;
				snap.position = position19;
				Vector3 position20 = snap.position;
				position20.z -= dsnapz;
				snap.position = position20;
				RuntimeServices.SetProperty(CubeUpdate.GetComponent(typeof(UpdateCuber2le3_2)), "KickBoardNumber", 4);
			}
		}
	}

	public void OnTriggerExit(Collider other)
	{
		if (stonepicked != 2)
		{
			Vector3 position = traj.position;
			position.y -= 10000f;
			traj.position = position;
			Vector3 position2 = snap.position;
			position2.x -= dsnapx;
			snap.position = position2;
			Vector3 position3 = snap.position;
			position3.y -= dsnapy;
			snap.position = position3;
			Vector3 position4 = snap.position;
			position4.z -= dsnapz;
			snap.position = position4;
		}
	}

	public void Start()
	{
		Vector3 position = traj.position;
		position.y -= 10000f;
		traj.position = position;
	}

	public void Main()
	{
	}
}
