/*
 * Drives a scripted sequence that runs once, the first time a collider enters the trigger. It
 * shows ropesymb for a second and walks Judge in straight-line legs through Jpath1 to Jpath5,
 * about 30 steps per second. During this it swaps ropedown for ropedownnew, and on the last leg it
 * moves Judge2 from Jpath42 to Jpath52. It then hides both figures and plays the shuttle and tree
 * animations, and three seconds later arms fruitrigger2 by setting its fruitpicked to 0. Wudge
 * then moves through Wpath1 to Wpath3. Progress is reported through properties set on
 * UpdateCuber2le3_2 and bullettrigger.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class plaleadent : MonoBehaviour
{
	public Transform fruittrigger;

	public Transform DieFromJudge;

	public Transform platnego;

	public Animation platnegoa;

	public Animation shuttle;

	public Transform ropedown;

	public Transform ropedownnew;

	public Animation ropedowna;

	public Transform ropesymb;

	public Animation treea;

	/// <summary>
	/// Any value other than 1 lets the sequence start; it is set to 1 at once, so the sequence runs
	/// only once.
	/// </summary>
	public int platontherope = 0;

	public Transform Ppath2;

	public Transform Ppath3;

	public Transform traj;

	public Transform Wudge;

	public Transform Judge;

	public Transform Judge2;

	/// <summary>
	/// This is added to Wudge's height on both of its legs, which lifts the whole path by a
	/// constant amount.
	/// </summary>
	public float wdy = 0.1f;

	public Transform Wpath1;

	public Transform Wpath2;

	public Transform Wpath3;

	public Transform Jpath1;

	public Transform Jpath2;

	public Transform Jpath3;

	public Transform Jpath4;

	public Transform Jpath5;

	public Transform Jpath42;

	public Transform Jpath52;

	/// <summary>
	/// With the default of 0 the first leg's loop body never runs, so Judge jumps to Jpath2 when
	/// the second leg starts.
	/// </summary>
	public int NJunit = 0;

	public int NJunit2 = 10;

	public int NJunit3 = 10;

	public int NJunit4 = 10;

	public int NJunit5 = 10;

	/// <summary>
	/// This public field is the counter shared by every loop, so while the sequence runs it shows
	/// the current step of the leg in progress.
	/// </summary>
	public int ij = 0;

	public int stonepicked = 0;

	public Transform snap;

	public float dsnapx = 0.1f;

	public float dsnapy = 0.1f;

	public float dsnapz = 0.1f;

	public Transform CubeUpdate;

	public IEnumerator OnTriggerEnter(Collider other)
	{
		if (platontherope != 1)
		{
			platontherope = 1;
			// -1 is written here; it is replaced with 1 only when the whole sequence has finished.
			RuntimeServices.SetProperty(CubeUpdate.GetComponent(typeof(UpdateCuber2le3_2)), "KickBoardNumber", -1);
			Vector3 position = ropesymb.position;
			position.y += 10000f;
			ropesymb.position = position;
			yield return new WaitForSeconds(1f);
			Vector3 position2 = ropesymb.position;
			position2.y -= 10000f;
			ropesymb.position = position2;
			stonepicked = 2;
			platnegoa.Play("walk");
			for (ij = 0; ij < NJunit; ij++)
			{
				Vector3 position3 = Judge.position;
				// Each coordinate is ij/NJunit of the way from Jpath1 to Jpath2. The last step
				// stops one step short of Jpath2, and the next leg starts exactly there.
				position3.x = Jpath2.position.x * ij / NJunit + Jpath1.position.x * (NJunit - ij) / NJunit;
				Judge.position = position3;
				Vector3 position4 = Judge.position;
				position4.y = Jpath2.position.y * ij / NJunit + Jpath1.position.y * (NJunit - ij) / NJunit;
				Judge.position = position4;
				Vector3 position5 = Judge.position;
				position5.z = Jpath2.position.z * ij / NJunit + Jpath1.position.z * (NJunit - ij) / NJunit;
				Judge.position = position5;
				yield return new WaitForSeconds(1f / 30f);
			}
			platnegoa.Play("idle");
			yield return new WaitForSeconds(1f);
			// ropedownnew was hidden in Start, so this reveals it, and the next lines hide the old
			// rope.
			Vector3 position6 = ropedownnew.position;
			position6.y += 10000f;
			ropedownnew.position = position6;
			Vector3 position7 = ropedown.position;
			position7.y -= 10000f;
			ropedown.position = position7;
			ropedowna.Play("move");
			platnegoa.Play("walk");
			for (ij = 0; ij < NJunit2; ij++)
			{
				Vector3 position8 = Judge.position;
				position8.x = Jpath3.position.x * ij / NJunit2 + Jpath2.position.x * (NJunit2 - ij) / NJunit2;
				Judge.position = position8;
				Vector3 position9 = Judge.position;
				position9.y = Jpath3.position.y * ij / NJunit2 + Jpath2.position.y * (NJunit2 - ij) / NJunit2;
				Judge.position = position9;
				Vector3 position10 = Judge.position;
				position10.z = Jpath3.position.z * ij / NJunit2 + Jpath2.position.z * (NJunit2 - ij) / NJunit2;
				Judge.position = position10;
				yield return new WaitForSeconds(1f / 30f);
			}
			for (ij = 0; ij < NJunit3; ij++)
			{
				Vector3 position11 = Judge.position;
				position11.x = Jpath4.position.x * ij / NJunit3 + Jpath3.position.x * (NJunit3 - ij) / NJunit3;
				Judge.position = position11;
				Vector3 position12 = Judge.position;
				position12.y = Jpath4.position.y * ij / NJunit3 + Jpath3.position.y * (NJunit3 - ij) / NJunit3;
				Judge.position = position12;
				Vector3 position13 = Judge.position;
				position13.z = Jpath4.position.z * ij / NJunit3 + Jpath3.position.z * (NJunit3 - ij) / NJunit3;
				Judge.position = position13;
				yield return new WaitForSeconds(1f / 30f);
			}
			// This is set after Judge reaches Jpath4, before the final leg begins.
			RuntimeServices.SetProperty(CubeUpdate.GetComponent(typeof(UpdateCuber2le3_2)), "BronzinaOnTheWay", 2);
			// This leg reuses NJunit3 for its step count, and Judge and Judge2 advance together on
			// each frame.
			for (ij = 0; ij < NJunit3; ij++)
			{
				Vector3 position14 = Judge.position;
				position14.x = Jpath5.position.x * ij / NJunit3 + Jpath4.position.x * (NJunit3 - ij) / NJunit3;
				Judge.position = position14;
				Vector3 position15 = Judge.position;
				position15.y = Jpath5.position.y * ij / NJunit3 + Jpath4.position.y * (NJunit3 - ij) / NJunit3;
				Judge.position = position15;
				Vector3 position16 = Judge.position;
				position16.z = Jpath5.position.z * ij / NJunit3 + Jpath4.position.z * (NJunit3 - ij) / NJunit3;
				Judge.position = position16;
				Vector3 position17 = Judge2.position;
				position17.x = Jpath52.position.x * ij / NJunit3 + Jpath42.position.x * (NJunit3 - ij) / NJunit3;
				Judge2.position = position17;
				Vector3 position18 = Judge2.position;
				position18.y = Jpath52.position.y * ij / NJunit3 + Jpath42.position.y * (NJunit3 - ij) / NJunit3;
				Judge2.position = position18;
				Vector3 position19 = Judge2.position;
				position19.z = Jpath52.position.z * ij / NJunit3 + Jpath42.position.z * (NJunit3 - ij) / NJunit3;
				Judge2.position = position19;
				yield return new WaitForSeconds(1f / 30f);
			}
			// The stone state is written to the bullettrigger component, not to this class's own
			// stonepicked field.
			RuntimeServices.SetProperty(DieFromJudge.GetComponent(typeof(bullettrigger)), "stonepicked", 2);
			Vector3 position20 = Judge2.position;
			position20.y -= 10000f;
			Judge2.position = position20;
			Vector3 position21 = Judge.position;
			position21.y -= 10000f;
			Judge.position = position21;
			shuttle.Play("move");
			treea.Play("fall");
			yield return new WaitForSeconds(3f);
			// Setting 0 is the only way shown to arm fruitrigger2, whose fruitpicked starts at 2.
			RuntimeServices.SetProperty(fruittrigger.GetComponent(typeof(fruitrigger2)), "fruitpicked", 0);
			for (ij = 0; ij < NJunit4; ij++)
			{
				Vector3 position22 = Wudge.position;
				position22.x = Wpath2.position.x * ij / NJunit4 + Wpath1.position.x * (NJunit4 - ij) / NJunit4;
				Wudge.position = position22;
				Vector3 position23 = Wudge.position;
				// The wdy offset is applied here only, to y; x and z follow the plain blend.
				position23.y = Wpath2.position.y * ij / NJunit4 + Wpath1.position.y * (NJunit4 - ij) / NJunit4 + wdy;
				Wudge.position = position23;
				Vector3 position24 = Wudge.position;
				position24.z = Wpath2.position.z * ij / NJunit4 + Wpath1.position.z * (NJunit4 - ij) / NJunit4;
				Wudge.position = position24;
				yield return new WaitForSeconds(1f / 30f);
			}
			for (ij = 0; ij < NJunit5; ij++)
			{
				Vector3 position25 = Wudge.position;
				position25.x = Wpath3.position.x * ij / NJunit5 + Wpath2.position.x * (NJunit5 - ij) / NJunit5;
				Wudge.position = position25;
				Vector3 position26 = Wudge.position;
				position26.y = Wpath3.position.y * ij / NJunit5 + Wpath2.position.y * (NJunit5 - ij) / NJunit5 + wdy;
				Wudge.position = position26;
				Vector3 position27 = Wudge.position;
				position27.z = Wpath3.position.z * ij / NJunit5 + Wpath2.position.z * (NJunit5 - ij) / NJunit5;
				Wudge.position = position27;
				yield return new WaitForSeconds(1f / 30f);
			}
			RuntimeServices.SetProperty(CubeUpdate.GetComponent(typeof(UpdateCuber2le3_2)), "KickBoardNumber", 1);
		}
	}

	public void Start()
	{
		// ropedownnew starts out of view and is brought back once Judge finishes the first walk.
		float y = ropedownnew.position.y - 10000f;
		Vector3 position = ropedownnew.position;
		position.y = y;
		ropedownnew.position = position;
	}

	public void Main()
	{
	}
}
