/*
 * When a ThirdPersonStatus object first enters, plays the cable animation and then runs a timed
 * lighting sequence. After 2 seconds the room light dims, 2 seconds later the three lamp emitters
 * start, and 2 seconds after that they stop and the light returns to 1.313. CablesIndicator blocks
 * any repeat.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class cables : MonoBehaviour {
	public int CablesIndicator;
	public Animation CablesAnime;
	public ParticleEmitter LampEmitter1;
	public ParticleEmitter LampEmitter2;
	public ParticleEmitter LampEmitter3;
	public Light RoomLight;
	
	public cables ()
	{
		this.CablesIndicator = 0;
	}
	public IEnumerator  OnTriggerEnter ( Collider other  )
	{
		if ( other.GetComponent ( typeof(ThirdPersonStatus) ) && this.CablesIndicator == 0) {
			this.CablesIndicator = 1;
			this.CablesAnime.CrossFade ( "Take 001", 0.1f );
			yield return new WaitForSeconds ( 2f );
			this.RoomLight.intensity = 0.2f;
			yield return new WaitForSeconds ( 2f );
			this.LampEmitter1.emit = true;
			this.LampEmitter2.emit = true;
			this.LampEmitter3.emit = true;
			yield return new WaitForSeconds ( 2f );
			this.LampEmitter1.emit = false;
			this.LampEmitter2.emit = false;
			this.LampEmitter3.emit = false;
			this.RoomLight.intensity = 1.313f;
		}
	}
	public void  Start (  )
	{
	}
	public void  Main (  )
	{
	}
}
