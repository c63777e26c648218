/*
 * Latches a three-state flag on the first trigger contact: 2 means idle, 1 means waiting for seven
 * seconds, and 3 means finished.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class UPDATEcubebusandcity : MonoBehaviour {
	public int IsLevelComplete;
	
	public UPDATEcubebusandcity ()
	{
		this.IsLevelComplete = 2;
	}
	public IEnumerator  OnTriggerStay ( Collider other  )
	{
		if ( this.IsLevelComplete == 2) {
			this.IsLevelComplete = 1;
			yield return new WaitForSeconds ( 7f );
			this.IsLevelComplete = 3;
		}
	}
	public void  Main (  )
	{
	}
}
