/*
 * After p4l1podval sets TriggerInited to 1, the player's first stay marks the shield wired on
 * UpdCube and stops the shield particles 2 s later.
 */
using UnityEngine;

[System.Serializable]
public class p4l1shield : MonoBehaviour
{
	public ParticleEmitter ShieldEmitter;
	public int TriggerInited = 0;
	public Transform UpdCube;

	public System.Collections.IEnumerator OnTriggerStay(Collider other)
	{
		if (TriggerInited == 1 && other.GetComponent("ThirdPersonStatus"))
		{
			// Setting it to 2 before the yield makes later stays do nothing.
			TriggerInited = 2;
			UpdCube.GetComponent<UPDATEcubep4l1>().IsShieldWired = 1;
			yield return new WaitForSeconds(2);
			ShieldEmitter.emit = false;
		}
	}

	public void Main()
	{
	}
}
