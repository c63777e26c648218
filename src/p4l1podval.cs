/*
 * Runs once, as a coroutine, when a collider with ThirdPersonStatus enters. If both PodvL and
 * PodvR frames report IsOnDestination 1, it plays "finop". Otherwise it plays "open", steps the
 * player toward ostrie while raising botclip, and then sets IsPlayerInPodval on UpdC. Either way
 * it then arms the shield trigger, starts the shield particles, and walks platlt0 for NPlatLMove
 * steps. After a 2 s pause it arms the spear trigger.
 */
using UnityEngine;

[System.Serializable]
public class p4l1podval : MonoBehaviour
{
	public int IsCrazyVersion = 0;
	public Transform IN;
	public Transform UpdC;
	public Transform ostrie;
	public Animation PlayerA;
	public int Nostrie = 10;
	public Transform botclip;
	public Transform Player;
	public ParticleEmitter ShieldEmitter;
	public Transform TriggerSpear;
	public Transform TriggerShield;
	public Animation Shielda;
	public Animation platla;
	public Transform platlt;
	public Transform platlt0;
	public Transform platld;
	public float dx = 0.1f;
	public float dy = 0.1f;
	public float dz = 0.1f;
	public int NPlatLMove = 5000;
	public int i = 0;
	public Transform PodvL;
	public Transform PodvR;
	public int IsPodvalRealFinished = 0;
	public int IsPodvalFinished = 0;
	public Animation podvala;

	public System.Collections.IEnumerator OnTriggerEnter(Collider other)
	{
		// The flag is set before the first yield, so entries during the running coroutine do not
		// start a second one.
		if (IsPodvalFinished == 0 && other.GetComponent("ThirdPersonStatus"))
		{
			IsPodvalFinished = 1;
			if (PodvL.GetComponent<p4l1freng>().IsOnDestination == 1 && PodvR.GetComponent<p4l1freng>().IsOnDestination == 1)
			{
				podvala.CrossFade("finop", 0.1f);
			}
			else
			{
				podvala.CrossFade("open", 0.1f);
				// Per-step offsets: for example, with ostrie 5 units further in x and Nostrie 10,
				// each step moves the player 0.5, and the whole slide takes about 1 s at 0.1 s a
				// step.
				dx = (ostrie.position.x - Player.position.x) / Nostrie;
				// dy is divided in place, so the inspector value is the total rise of botclip.
				dy = dy / Nostrie;
				dz = (ostrie.position.z - Player.position.z) / Nostrie;
				yield return new WaitForSeconds(1);
				for (i = 0; i < Nostrie; i++)
				{
					Vector3 pos = Player.position;
					pos.x += dx;
					Player.position = pos;
					pos = Player.position;
					pos.z += dz;
					Player.position = pos;
					pos = botclip.position;
					pos.y += dy;
					botclip.position = pos;
					yield return new WaitForSeconds(0.1f);
				}
				UpdC.GetComponent<UPDATEcubep4l1>().IsPlayerInPodval = 1;
			}
			IsPodvalRealFinished = 1;
			TriggerShield.GetComponent<p4l1shield>().TriggerInited = 1;
			Shielda.CrossFade("live", 0.1f);
			ShieldEmitter.emit = true;
			platla.CrossFade("walk", 0.1f);
			// The step size comes from the span between platlt and platld but is applied to
			// platlt0. With the default 5000 steps at 0.1 s each, the walk lasts about 500 s.
			dx = (platld.position.x - platlt.position.x) / NPlatLMove;
			dz = (platld.position.z - platlt.position.z) / NPlatLMove;
			for (i = 0; i < NPlatLMove; i++)
			{
				Vector3 pos = platlt0.position;
				pos.x += dx;
				platlt0.position = pos;
				pos = platlt0.position;
				pos.z += dz;
				platlt0.position = pos;
				yield return new WaitForSeconds(0.1f);
				// In the crazy version IN is lifted 10000 at step 40, about 4 s in, which undoes
				// the drop made in Start.
				if (i == 40 && IsCrazyVersion == 1)
				{
					Vector3 inPos = IN.position;
					inPos.y += 10000f;
					IN.position = inPos;
				}
			}
			platla.CrossFade("idle", 0.1f);
			yield return new WaitForSeconds(2);
			TriggerSpear.GetComponent<p4l1spear>().TriggerInited = 1;
		}
	}

	public void Start()
	{
		if (IsCrazyVersion == 1)
		{
			Vector3 pos = IN.position;
			pos.y -= 10000f;
			IN.position = pos;
		}
	}

	public void Main()
	{
	}
}
