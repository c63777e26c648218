using System;
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;

/// <summary>
/// Path trigger: while stonepicked is below 2, entering shows traj and nudges snap by (dsnapx,
/// dsnapy, dsnapz), and exiting undoes both.
/// </summary>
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
		// At 2 the sequence has already run, so enter and exit leave traj and snap as they are.
		if (stonepicked != 2)
		{
			Vector3 position = traj.position;
			Vector3 vector = position;
			float num = (vector.y = position.y + 10000f);
			Vector3 result = (traj.position = vector);
			float num2 = snap.position.x + dsnapx;
			Vector3 position2 = snap.position;
			Vector3 vector2 = position2;
			float num3 = (vector2.x = num2);
			Vector3 result2 = (snap.position = vector2);
			float num4 = snap.position.y + dsnapy;
			Vector3 position3 = snap.position;
			Vector3 vector3 = position3;
			float num5 = (vector3.y = num4);
			Vector3 result3 = (snap.position = vector3);
			float num6 = snap.position.z + dsnapz;
			Vector3 position4 = snap.position;
			Vector3 vector4 = position4;
			float num7 = (vector4.z = num6);
			Vector3 result4 = (snap.position = vector4);
			if (stonepicked == 1)
			{
				// Set before the first yield so the sequence runs once even if the player
				// re-enters during it.
				stonepicked = 2;
				RuntimeServices.SetProperty(CubeUpdate.GetComponent(typeof(UpdateCuber2le3_2)), "KickBoardNumber", -1);
				yield return new WaitForSeconds(0.2f);
				// Lifts the player by playerdy, which defaults to 0.1.
				float position5 = Player.position.y + playerdy;
				Vector3 position6 = Player.position;
				Vector3 vector5 = position6;
				float num8 = (vector5.y = position5);
				Vector3 result5 = (Player.position = vector5);
				yield return new WaitForSeconds(0.1f);
				// Each step puts Judge at Jpath1 + (Jpath2 - Jpath1) * ij / NJunit. With NJunit 10
				// it moves a tenth of the way per step at about 30 steps per second and stops one
				// step short of Jpath2. The default NJunit of 0 skips both Judge loops.
				ij = 0;
				while (ij < NJunit)
				{
					float num9 = Jpath2.position.x * ij / NJunit + Jpath1.position.x * (NJunit - ij) / NJunit;
					Vector3 position7 = Judge.position;
					Vector3 vector6 = position7;
					float num10 = (vector6.x = num9);
					Vector3 result6 = (Judge.position = vector6);
					float num11 = Jpath2.position.y * ij / NJunit + Jpath1.position.y * (NJunit - ij) / NJunit;
					Vector3 position8 = Judge.position;
					Vector3 vector7 = position8;
					float num12 = (vector7.y = num11);
					Vector3 result7 = (Judge.position = vector7);
					float num13 = Jpath2.position.z * ij / NJunit + Jpath1.position.z * (NJunit - ij) / NJunit;
					Vector3 position9 = Judge.position;
					Vector3 vector8 = position9;
					float num14 = (vector8.z = num13);
					Vector3 result8 = (Judge.position = vector8);
					// -1800 / NJunit is integer division, so with 10 steps Judge turns -180
					// degrees per step; with 7 steps it turns -257 because the remainder is
					// dropped.
					Judge.Rotate(0f, 0f, -1800 / NJunit);
					yield return new WaitForSeconds(0.033333335f);
					ij++;
				}
				ij = 0;
				while (ij < NJunit)
				{
					float num15 = Jpath3.position.x * ij / NJunit + Jpath2.position.x * (NJunit - ij) / NJunit;
					Vector3 position10 = Judge.position;
					Vector3 vector9 = position10;
					float num16 = (vector9.x = num15);
					Vector3 result9 = (Judge.position = vector9);
					float num17 = Jpath3.position.y * ij / NJunit + Jpath2.position.y * (NJunit - ij) / NJunit;
					Vector3 position11 = Judge.position;
					Vector3 vector10 = position11;
					float num18 = (vector10.y = num17);
					Vector3 result10 = (Judge.position = vector10);
					float num19 = Jpath3.position.z * ij / NJunit + Jpath2.position.z * (NJunit - ij) / NJunit;
					Vector3 position12 = Judge.position;
					Vector3 vector11 = position12;
					float num20 = (vector11.z = num19);
					Vector3 result11 = (Judge.position = vector11);
					Judge.Rotate(0f, 0f, -1800 / NJunit);
					yield return new WaitForSeconds(0.033333335f);
					ij++;
				}
				platnegoa.Play("walk");
				ij = 0;
				// Moves the platform from Ppath2 toward Ppath3 over NJunit2 steps, 10 by default.
				while (ij < NJunit2)
				{
					float num21 = Ppath3.position.x * ij / NJunit2 + Ppath2.position.x * (NJunit2 - ij) / NJunit2;
					Vector3 position13 = platnego.position;
					Vector3 vector12 = position13;
					float num22 = (vector12.x = num21);
					Vector3 result12 = (platnego.position = vector12);
					float num23 = Ppath3.position.y * ij / NJunit2 + Ppath2.position.y * (NJunit2 - ij) / NJunit2;
					Vector3 position14 = platnego.position;
					Vector3 vector13 = position14;
					float num24 = (vector13.y = num23);
					Vector3 result13 = (platnego.position = vector13);
					float num25 = Ppath3.position.z * ij / NJunit2 + Ppath2.position.z * (NJunit2 - ij) / NJunit2;
					Vector3 position15 = platnego.position;
					Vector3 vector14 = position15;
					float num26 = (vector14.z = num25);
					Vector3 result14 = (platnego.position = vector14);
					Judge.Rotate(0f, 0f, -1800 / NJunit2);
					yield return new WaitForSeconds(0.033333335f);
					ij++;
				}
				platnegoa.Play("idle");
				// Hides traj again and undoes the entry nudge of snap. OnTriggerExit skips its own
				// undo once stonepicked is 2.
				float position16 = traj.position.y - 10000f;
				Vector3 position17 = traj.position;
				Vector3 vector15 = position17;
				float num27 = (vector15.y = position16);
				Vector3 result15 = (traj.position = vector15);
				float num28 = snap.position.x - dsnapx;
				Vector3 position18 = snap.position;
				Vector3 vector16 = position18;
				float num29 = (vector16.x = num28);
				Vector3 result16 = (snap.position = vector16);
				float num30 = snap.position.y - dsnapy;
				Vector3 position19 = snap.position;
				Vector3 vector17 = position19;
				float num31 = (vector17.y = num30);
				Vector3 result17 = (snap.position = vector17);
				float num32 = snap.position.z - dsnapz;
				Vector3 position20 = snap.position;
				Vector3 vector18 = position20;
				float num33 = (vector18.z = num32);
				Vector3 result18 = (snap.position = vector18);
				// Leaves the board in state 4 when the sequence ends.
				RuntimeServices.SetProperty(CubeUpdate.GetComponent(typeof(UpdateCuber2le3_2)), "KickBoardNumber", 4);
			}
		}
	}

	public void OnTriggerExit(Collider other)
	{
		if (stonepicked != 2)
		{
			float num = traj.position.y - 10000f;
			Vector3 position = traj.position;
			Vector3 vector = position;
			float num2 = (vector.y = num);
			Vector3 result = (traj.position = vector);
			float num3 = snap.position.x - dsnapx;
			Vector3 position2 = snap.position;
			Vector3 vector2 = position2;
			float num4 = (vector2.x = num3);
			Vector3 result2 = (snap.position = vector2);
			float num5 = snap.position.y - dsnapy;
			Vector3 position3 = snap.position;
			Vector3 vector3 = position3;
			float num6 = (vector3.y = num5);
			Vector3 result3 = (snap.position = vector3);
			float num7 = snap.position.z - dsnapz;
			Vector3 position4 = snap.position;
			Vector3 vector4 = position4;
			float num8 = (vector4.z = num7);
			Vector3 result4 = (snap.position = vector4);
		}
	}

	/// <summary>
	/// Hides traj at load so an entry brings it back to its placed height.
	/// </summary>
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
