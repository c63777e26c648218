using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

/// <summary>
/// Runs the rope sequence: Judge walks Jpath1 to Jpath4, then Judge and Judge2 move together, both
/// are hidden, and Wudge walks Wpath1 to Wpath3. The fruit trigger is then armed.
/// </summary>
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

	public int platontherope = 0;

	public Transform Ppath2;

	public Transform Ppath3;

	public Transform traj;

	public Transform Wudge;

	public Transform Judge;

	public Transform Judge2;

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
	/// NJunit defaults to 0, which skips the first walk entirely, so it must be set in the
	/// inspector. The Jpath1 to Jpath2 step snaps to Jpath2 only when the next loop starts.
	/// </summary>
	public int NJunit = 0;

	public int NJunit2 = 10;

	public int NJunit3 = 10;

	public int NJunit4 = 10;

	public int NJunit5 = 10;

	public int ij = 0;

	public int stonepicked = 0;

	public Transform snap;

	public float dsnapx = 0.1f;

	public float dsnapy = 0.1f;

	public float dsnapz = 0.1f;

	public Transform CubeUpdate;

	public IEnumerator OnTriggerEnter(Collider other)
	{
		// Setting the flag before the first yield stops a second collider from starting a parallel
		// run.
		if (platontherope != 1)
		{
			platontherope = 1;
			RuntimeServices.SetProperty(CubeUpdate.GetComponent(typeof(UpdateCuber2le3_2)), "KickBoardNumber", -1);
			float y = 0f;
			Vector3 position = default(Vector3);
			y = ropesymb.position.y + 10000f;
			position = ropesymb.position;
			position.y = y;
			ropesymb.position = position;
			yield return new WaitForSeconds(1f);
			float y2 = 0f;
			Vector3 position2 = default(Vector3);
			y2 = ropesymb.position.y - 10000f;
			position2 = ropesymb.position;
			position2.y = y2;
			ropesymb.position = position2;
			// This local stonepicked is not read in this class; bullettrigger gets its own copy
			// later.
			stonepicked = 2;
			platnegoa.Play("walk");
			// ij is a field that every loop shares, so the current step stays visible in the
			// inspector between frames.
			for (ij = 0; ij < NJunit; ij = checked(ij + 1))
			{
				float x = 0f;
				Vector3 position3 = default(Vector3);
				x = Jpath2.position.x * (float)ij / (float)NJunit + Jpath1.position.x * (float)(NJunit - ij) / (float)NJunit;
				position3 = Judge.position;
				position3.x = x;
				Judge.position = position3;
				float y3 = 0f;
				Vector3 position4 = default(Vector3);
				y3 = Jpath2.position.y * (float)ij / (float)NJunit + Jpath1.position.y * (float)(NJunit - ij) / (float)NJunit;
				position4 = Judge.position;
				position4.y = y3;
				Judge.position = position4;
				float z = 0f;
				Vector3 position5 = default(Vector3);
				z = Jpath2.position.z * (float)ij / (float)NJunit + Jpath1.position.z * (float)(NJunit - ij) / (float)NJunit;
				position5 = Judge.position;
				position5.z = z;
				Judge.position = position5;
				yield return new WaitForSeconds(1f / 30f);
			}
			platnegoa.Play("idle");
			yield return new WaitForSeconds(1f);
			float y4 = 0f;
			Vector3 position6 = default(Vector3);
			y4 = ropedownnew.position.y + 10000f;
			position6 = ropedownnew.position;
			position6.y = y4;
			// The new rope is raised and the old one lowered in the same frame so that only one is
			// ever shown.
			ropedownnew.position = position6;
			float y5 = 0f;
			Vector3 position7 = default(Vector3);
			y5 = ropedown.position.y - 10000f;
			position7 = ropedown.position;
			position7.y = y5;
			ropedown.position = position7;
			ropedowna.Play("move");
			platnegoa.Play("walk");
			for (ij = 0; ij < NJunit2; ij = checked(ij + 1))
			{
				float x2 = 0f;
				Vector3 position8 = default(Vector3);
				x2 = Jpath3.position.x * (float)ij / (float)NJunit2 + Jpath2.position.x * (float)(NJunit2 - ij) / (float)NJunit2;
				position8 = Judge.position;
				position8.x = x2;
				Judge.position = position8;
				float y6 = 0f;
				Vector3 position9 = default(Vector3);
				y6 = Jpath3.position.y * (float)ij / (float)NJunit2 + Jpath2.position.y * (float)(NJunit2 - ij) / (float)NJunit2;
				position9 = Judge.position;
				position9.y = y6;
				Judge.position = position9;
				float z2 = 0f;
				Vector3 position10 = default(Vector3);
				z2 = Jpath3.position.z * (float)ij / (float)NJunit2 + Jpath2.position.z * (float)(NJunit2 - ij) / (float)NJunit2;
				position10 = Judge.position;
				position10.z = z2;
				Judge.position = position10;
				yield return new WaitForSeconds(1f / 30f);
			}
			// The Jpath4 to Jpath5 loop below also uses NJunit3 as its step count, not NJunit4.
			for (ij = 0; ij < NJunit3; ij = checked(ij + 1))
			{
				float x3 = 0f;
				Vector3 position11 = default(Vector3);
				x3 = Jpath4.position.x * (float)ij / (float)NJunit3 + Jpath3.position.x * (float)(NJunit3 - ij) / (float)NJunit3;
				position11 = Judge.position;
				position11.x = x3;
				Judge.position = position11;
				float y7 = 0f;
				Vector3 position12 = default(Vector3);
				y7 = Jpath4.position.y * (float)ij / (float)NJunit3 + Jpath3.position.y * (float)(NJunit3 - ij) / (float)NJunit3;
				position12 = Judge.position;
				position12.y = y7;
				Judge.position = position12;
				float z3 = 0f;
				Vector3 position13 = default(Vector3);
				z3 = Jpath4.position.z * (float)ij / (float)NJunit3 + Jpath3.position.z * (float)(NJunit3 - ij) / (float)NJunit3;
				position13 = Judge.position;
				position13.z = z3;
				Judge.position = position13;
				yield return new WaitForSeconds(1f / 30f);
			}
			// Sent midway through, before the last leg, while Judge is still moving.
			RuntimeServices.SetProperty(CubeUpdate.GetComponent(typeof(UpdateCuber2le3_2)), "BronzinaOnTheWay", 2);
			for (ij = 0; ij < NJunit3; ij = checked(ij + 1))
			{
				float x4 = 0f;
				Vector3 position14 = default(Vector3);
				x4 = Jpath5.position.x * (float)ij / (float)NJunit3 + Jpath4.position.x * (float)(NJunit3 - ij) / (float)NJunit3;
				position14 = Judge.position;
				position14.x = x4;
				Judge.position = position14;
				float y8 = 0f;
				Vector3 position15 = default(Vector3);
				y8 = Jpath5.position.y * (float)ij / (float)NJunit3 + Jpath4.position.y * (float)(NJunit3 - ij) / (float)NJunit3;
				position15 = Judge.position;
				position15.y = y8;
				Judge.position = position15;
				float z4 = 0f;
				Vector3 position16 = default(Vector3);
				z4 = Jpath5.position.z * (float)ij / (float)NJunit3 + Jpath4.position.z * (float)(NJunit3 - ij) / (float)NJunit3;
				position16 = Judge.position;
				position16.z = z4;
				Judge.position = position16;
				float x5 = 0f;
				Vector3 position17 = default(Vector3);
				// Judge2 moves from Jpath42 to Jpath52 in step with Judge, using the same ij and
				// NJunit3.
				x5 = Jpath52.position.x * (float)ij / (float)NJunit3 + Jpath42.position.x * (float)(NJunit3 - ij) / (float)NJunit3;
				position17 = Judge2.position;
				position17.x = x5;
				Judge2.position = position17;
				float y9 = 0f;
				Vector3 position18 = default(Vector3);
				y9 = Jpath52.position.y * (float)ij / (float)NJunit3 + Jpath42.position.y * (float)(NJunit3 - ij) / (float)NJunit3;
				position18 = Judge2.position;
				position18.y = y9;
				Judge2.position = position18;
				float z5 = 0f;
				Vector3 position19 = default(Vector3);
				z5 = Jpath52.position.z * (float)ij / (float)NJunit3 + Jpath42.position.z * (float)(NJunit3 - ij) / (float)NJunit3;
				position19 = Judge2.position;
				position19.z = z5;
				Judge2.position = position19;
				yield return new WaitForSeconds(1f / 30f);
			}
			// Both characters are hidden right after this, so bullettrigger's flag changes in the
			// same frame they disappear.
			RuntimeServices.SetProperty(DieFromJudge.GetComponent(typeof(bullettrigger)), "stonepicked", 2);
			float y10 = 0f;
			Vector3 position20 = default(Vector3);
			y10 = Judge2.position.y - 10000f;
			position20 = Judge2.position;
			position20.y = y10;
			Judge2.position = position20;
			float y11 = 0f;
			Vector3 position21 = default(Vector3);
			y11 = Judge.position.y - 10000f;
			position21 = Judge.position;
			position21.y = y11;
			Judge.position = position21;
			shuttle.Play("move");
			treea.Play("fall");
			yield return new WaitForSeconds(3f);
			// Arms fruitrigger2 three seconds after the tree "fall" clip starts, while Wudge
			// begins its walk.
			RuntimeServices.SetProperty(fruittrigger.GetComponent(typeof(fruitrigger2)), "fruitpicked", 0);
			for (ij = 0; ij < NJunit4; ij = checked(ij + 1))
			{
				float x6 = 0f;
				Vector3 position22 = default(Vector3);
				x6 = Wpath2.position.x * (float)ij / (float)NJunit4 + Wpath1.position.x * (float)(NJunit4 - ij) / (float)NJunit4;
				position22 = Wudge.position;
				position22.x = x6;
				Wudge.position = position22;
				float y12 = 0f;
				Vector3 position23 = default(Vector3);
				// wdy lifts Wudge by a constant amount along the whole walk, so it stays the same
				// height above the waypoints.
				y12 = Wpath2.position.y * (float)ij / (float)NJunit4 + Wpath1.position.y * (float)(NJunit4 - ij) / (float)NJunit4 + wdy;
				position23 = Wudge.position;
				position23.y = y12;
				Wudge.position = position23;
				float z6 = 0f;
				Vector3 position24 = default(Vector3);
				z6 = Wpath2.position.z * (float)ij / (float)NJunit4 + Wpath1.position.z * (float)(NJunit4 - ij) / (float)NJunit4;
				position24 = Wudge.position;
				position24.z = z6;
				Wudge.position = position24;
				yield return new WaitForSeconds(1f / 30f);
			}
			for (ij = 0; ij < NJunit5; ij = checked(ij + 1))
			{
				float x7 = 0f;
				Vector3 position25 = default(Vector3);
				x7 = Wpath3.position.x * (float)ij / (float)NJunit5 + Wpath2.position.x * (float)(NJunit5 - ij) / (float)NJunit5;
				position25 = Wudge.position;
				position25.x = x7;
				Wudge.position = position25;
				float y13 = 0f;
				Vector3 position26 = default(Vector3);
				y13 = Wpath3.position.y * (float)ij / (float)NJunit5 + Wpath2.position.y * (float)(NJunit5 - ij) / (float)NJunit5 + wdy;
				position26 = Wudge.position;
				position26.y = y13;
				Wudge.position = position26;
				float z7 = 0f;
				Vector3 position27 = default(Vector3);
				z7 = Wpath3.position.z * (float)ij / (float)NJunit5 + Wpath2.position.z * (float)(NJunit5 - ij) / (float)NJunit5;
				position27 = Wudge.position;
				position27.z = z7;
				Wudge.position = position27;
				yield return new WaitForSeconds(1f / 30f);
			}
			// Gives control back to the scene controller only after Wudge's walk ends. The fruit
			// trigger may already have sent -1 by then, and this call would overwrite it.
			RuntimeServices.SetProperty(CubeUpdate.GetComponent(typeof(UpdateCuber2le3_2)), "KickBoardNumber", 1);
		}
	}

	public void Start()
	{
		// Keeps the replacement rope hidden until the first leg of the walk is done.
		float y = ropedownnew.position.y - 10000f;
		Vector3 position = ropedownnew.position;
		position.y = y;
		ropedownnew.position = position;
	}

	public void Main()
	{
	}
}
