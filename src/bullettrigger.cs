/*
 * On the first trigger entry, steps Judge along a straight line from Jpath1 toward Jpath2 about
 * thirty times a second while spinning it about x. It then fires a particle burst and a one-shot
 * sound at Jpath2, moves mhd there and sinks Jpath2 far below. stonepicked starts at 1 and is set
 * to 2 before the first yield, so entries during or after the animation are ignored. With the
 * default NJunit of 0, the loop is skipped and Judge stays put.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class bullettrigger : MonoBehaviour {
	public AudioClip Audio1;
	public ParticleEmitter ParticleFired;
	public Transform ParticleFiredp;
	public float bulletdy;
	public Transform mhd;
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
	
	public bullettrigger ()
	{
		this.bulletdy = 0.1f;
		this.NJunit = 0;
		this.NJunit2 = 10;
		this.ij = 0;
		this.stonepicked = 1;
		this.dsnapx = 0.1f;
		this.dsnapy = 0.1f;
		this.dsnapz = 0.1f;
		this.playerdy = 0.1f;
	}
	/// <summary>
	/// Plays clip from a temporary GameObject at position and destroys that object once the clip's
	/// length has passed. A rolloffFactor of 0 stops the volume from falling with distance.
	/// </summary>
	public AudioSource  PlayAudioClip2 ( AudioClip clip , Vector3 position , float volume  )
	{
		var  tempObj = new GameObject ( "One shot audio" );
		tempObj.transform.position = position;
		AudioSource  source = (AudioSource)tempObj.AddComponent ( typeof(AudioSource) );
		source.rolloffFactor = 0f;
		source.clip = clip;
		source.volume = volume;
		source.Play ();
		Destroy ( tempObj,clip.length );
		return source;
	}
	public IEnumerator  OnTriggerEnter ( Collider other  )
	{
		if ( this.stonepicked != 2) {
			if ( this.stonepicked == 1) {
				this.stonepicked = 2;
				this.ij = 0;
				while ( (this.ij < this.NJunit) ) {
					var judgePosition = this.Judge.position;
					// Linear blend weighted ij/NJunit toward Jpath2. For example, NJunit 10 and ij
					// 3 give 0.3 of Jpath2 plus 0.7 of Jpath1. The loop ends before ij reaches
					// NJunit, so Judge stops one step short of Jpath2.
					judgePosition.x = this.Jpath2.position.x * this.ij / this.NJunit + this.Jpath1.position.x * (this.NJunit - this.ij) / this.NJunit;
					this.Judge.position = judgePosition;
					judgePosition = this.Judge.position;
					judgePosition.y = (this.Jpath2.position.y + this.bulletdy) * this.ij / this.NJunit + this.Jpath1.position.y * (this.NJunit - this.ij) / this.NJunit;
					this.Judge.position = judgePosition;
					judgePosition = this.Judge.position;
					judgePosition.z = this.Jpath2.position.z * this.ij / this.NJunit + this.Jpath1.position.z * (this.NJunit - this.ij) / this.NJunit;
					this.Judge.position = judgePosition;
					// -540 / NJunit is integer division. With NJunit 7, each step is -77, for a
					// total of -539 degrees.
					this.Judge.Rotate ( (-540 / this.NJunit),0,0 );
					yield return new WaitForSeconds ( 0.033333335f );
					++this.ij;
				}
				var position = this.ParticleFiredp.position;
				position.x = this.Jpath2.position.x;
				this.ParticleFiredp.position = position;
				position = this.ParticleFiredp.position;
				position.y = this.Jpath2.position.y;
				this.ParticleFiredp.position = position;
				position = this.ParticleFiredp.position;
				position.z = this.Jpath2.position.z;
				this.ParticleFiredp.position = position;
				this.ParticleFired.emit = true;
				this.PlayAudioClip2 ( this.Audio1,this.ParticleFiredp.position,100f );
				position = this.mhd.position;
				position.x = this.Jpath2.position.x;
				this.mhd.position = position;
				position = this.mhd.position;
				position.y = this.Jpath2.position.y;
				this.mhd.position = position;
				position = this.mhd.position;
				position.z = this.Jpath2.position.z;
				this.mhd.position = position;
				position = this.Jpath2.position;
				position.y -= 10000;
				this.Jpath2.position = position;
				yield return new WaitForSeconds ( 2f );
				this.ParticleFired.emit = false;
			}
			
		}
	}
	public void  Start (  )
	{
	}
	public void  Main (  )
	{
	}
}
