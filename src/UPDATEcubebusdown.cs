/*
 * On the first trigger contact, sets IsLevelComplete from 2 to 1, plays WATERS after 4.3 seconds
 * if it is assigned, and sets the flag to 3 after 22 seconds in total.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class UPDATEcubebusdown : MonoBehaviour {
	public AudioSource WATERS;
	public int IsLevelComplete;
	
	public UPDATEcubebusdown ()
	{
		this.IsLevelComplete = 2;
	}
	public IEnumerator  OnTriggerStay ( Collider other  )
	{
		if ( this.IsLevelComplete == 2) {
			this.IsLevelComplete = 1;
			yield return new WaitForSeconds ( 4.3f );
			if ( this.WATERS) {
				this.WATERS.Play ();
			}
			yield return new WaitForSeconds ( 17.7f );
			this.IsLevelComplete = 3;
		}
	}
	public void  Main (  )
	{
	}
}
