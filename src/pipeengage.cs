/*
 * When a ThirdPersonStatus object enters, resets IsPicOneStarted on UpdCube's UPDATEcubeL6
 * component from 2 to 0. Any other value is left unchanged.
 */
using UnityEngine;

[System.Serializable]
public class pipeengage : MonoBehaviour {
	public Transform UpdCube;
	
	public pipeengage ()
	{
	}
	public void  OnTriggerEnter ( Collider other  )
	{
		if ( other.GetComponent ( typeof(ThirdPersonStatus) ) && ((UPDATEcubeL6)this.UpdCube.GetComponent ( typeof(UPDATEcubeL6) )).IsPicOneStarted == 2) {
			((UPDATEcubeL6)this.UpdCube.GetComponent ( typeof(UPDATEcubeL6) )).IsPicOneStarted = 0;
		}
	}
	public void  Start (  )
	{
	}
	public void  Main (  )
	{
	}
}
