/*
 * Blinks three lights in turn while something stays in the trigger, by moving each between its
 * stored start height and delta2. The first stay sets IsFinished to 2, waits 8 s, then sets it to
 * 1, and p4l1poegui reads that to load the next level.
 */
using UnityEngine;

[System.Serializable]
public class p4l1poe : MonoBehaviour
{
	public int IsFinished = 0;
	public Light light1;
	public Transform fll1;
	public Transform fll2;
	public Transform fll3;
	public float fll1y = 0.1f;
	public float fll2y = 0.1f;
	public float fll3y = 0.1f;
	public int delta2 = -100;
	public int passed = 0;
	public int i = 0;
	public int imax = 0;
	public int DOJpassed = 0;
	public int DOJlightpassed = 0;
	public float deltaDOJ = 0.1f;
	public float DOJtime = 0.03333f;
	public int DOJadd = 0;

	/// <summary>
	/// Only y changes; x and z are kept.
	/// </summary>
	private static void SetHeight(Transform target, float y)
	{
		Vector3 pos = target.position;
		pos.y = y;
		target.position = pos;
	}

	public System.Collections.IEnumerator OnTriggerStay(Collider other)
	{
		if (IsFinished == 0)
		{
			// Later stays see 2, skip the wait and go straight to the blink check, so the blinking
			// does not wait 8 s.
			IsFinished = 2;
			yield return new WaitForSeconds(8);
			IsFinished = 1;
		}
		if (passed == 0)
		{
			// passed lets one blink sequence run at a time, and resetting it at the end lets a
			// continued stay repeat the sequence.
			passed = 1;
			imax = 10;
			// Each phase is 10 steps of 0.11 s, 1.1 s in all. Even steps show one light and odd
			// steps hide all three, giving 5 blinks each for fll2, then fll3, then fll1.
			for (i = 0; i < imax; i++)
			{
				if (i % 2 == 0)
				{
					SetHeight(fll1, delta2);
					SetHeight(fll2, fll2y);
					SetHeight(fll3, delta2);
				}
				else
				{
					SetHeight(fll1, delta2);
					SetHeight(fll2, delta2);
					SetHeight(fll3, delta2);
				}
				yield return new WaitForSeconds(1.1f / imax);
			}
			for (i = 0; i < imax; i++)
			{
				if (i % 2 == 0)
				{
					SetHeight(fll1, delta2);
					SetHeight(fll2, delta2);
					SetHeight(fll3, fll3y);
				}
				else
				{
					SetHeight(fll1, delta2);
					SetHeight(fll2, delta2);
					SetHeight(fll3, delta2);
				}
				yield return new WaitForSeconds(1.1f / imax);
			}
			for (i = 0; i < imax; i++)
			{
				if (i % 2 == 0)
				{
					SetHeight(fll1, fll1y);
					SetHeight(fll2, delta2);
					SetHeight(fll3, delta2);
				}
				else
				{
					SetHeight(fll1, delta2);
					SetHeight(fll2, delta2);
					SetHeight(fll3, delta2);
				}
				yield return new WaitForSeconds(1.1f / imax);
			}
			passed = 0;
		}
	}

	public void Start()
	{
		passed = 0;
		// The heights must be stored before all three lights are moved to delta2.
		fll1y = fll1.position.y;
		fll2y = fll2.position.y;
		fll3y = fll3.position.y;
		SetHeight(fll1, delta2);
		SetHeight(fll2, delta2);
		SetHeight(fll3, delta2);
	}

	public void Main()
	{
	}
}
