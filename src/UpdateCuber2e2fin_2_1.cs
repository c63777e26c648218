/*
 * Runs timed scene sequences while a collider stays inside this object's trigger, switching on the
 * integer scene code PlatLeadEng. Start hides the objects a sequence will later show by moving
 * them 10000 units down in Y. OnTriggerStay runs as a coroutine; each branch first moves its code
 * or flag to a new value, then shows or hides objects by shifting Y by 10000, plays animations,
 * sets lights and emitters between WaitForSeconds delays, and usually ends by setting timeron to
 * 1. The fields are shared by every coroutine instance, so the value changes before the first
 * yield keep later physics steps from starting the same sequence again.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class UpdateCuber2e2fin_2_1 : MonoBehaviour {
	public Transform insc;
	public Light lightoff;
	public Animation camanime;
	public int IsEpisodePlLead=0;
	public int IsScreen0Assigned=0;
	public int IsScreen1Assigned=0;
	public Light lighthookrotred;
	public Light lighthookrotvio;
	public Transform lighthookrotblue;
	/// <summary>
	/// Guard for the light cycle: 1 while a cycle runs, 0 when the next one may start.
	/// </summary>
	public int lighthookrotprocessed=0;
	/// <summary>
	/// Scales the light cycle; at 0.1 one cycle lasts (3+1+3+1)*0.1 = 0.8 s.
	/// </summary>
	public float hookrottscale=0.1f;
	public int anime3chareng=0;
	public Animation char1;
	public Animation char2;
	public Animation char3;
	public Animation serpsettlehanda;
	public Transform serpsettlehand;
	public Transform ssscrm1;
	public Transform ssscr0;
	public Transform ssscr1;
	public Transform ssscr2;
	public Transform scrim;
	public Transform scrfin;
	public Transform scrborn;
	public Transform scrland;
	public Transform scrfly;
	public Transform treesky;
	public ParticleEmitter Fire;
	public ParticleEmitter Fire2;
	public Transform LUGLIGHTPOS;
	public Transform screen0;
	public Transform screen1;
	/// <summary>
	/// Starts at -1, the only value that lets the branches at the end of OnTriggerStay begin their
	/// timers; they set it to 0 while waiting, and sequences set it to 1 when they finish.
	/// </summary>
	public int timeron=-1;
	
	//my code
	 
	public Transform CameraH;
	/// <summary>
	/// Step count for the flash ramp, the camera move and the camera turn; at 10 steps the turn
	/// totals 100 degrees.
	/// </summary>
	public int CameraHN=10;
	public float timed=0.0125f;
	public Transform plleadinsc;
	/// <summary>
	/// Phases: -1 waits to show plleadinsc, 2 while that wait runs, 0 ready to shake, 1 while
	/// shaking.
	/// </summary>
	public int plleadinscphase=-2;
	public int i=0;
	/// <summary>
	/// Shake step count; the -4 sequence sets it to 2, and any shake started after that uses 2
	/// steps.
	/// </summary>
	public int ni=10;
	public float ti = 0.1f;
	/// <summary>
	/// Offset per shake step; with ni=10 the text moves 1 unit right, then back.
	/// </summary>
	public float dxinsc=0.1f;
	
	
	public Transform platld;
	public Transform platlt;
	public Transform platlt0;
	public Animation platla;
	public int NPlatLMove=50;
	

	/// <summary>
	/// Scene code that picks the branch in OnTriggerStay.
	/// </summary>
	public int PlatLeadEng=-1;
	
	//usechar
	public Light FlashLight;
	public int dancaengaged=0;
	public int ndancady=10;
	public float dancady = 0.1f;
	public Transform danca;
	public int i7=0;

	/// <summary>
	/// Transform.position returns a Vector3 copy, so SetX, SetY and SetZ change the copy and assign
	/// it back.
	/// </summary>
	void SetX(Transform t,float x){
		var p=t.position;
		p.x=x;
		t.position=p;
	}

	void SetY(Transform t,float y){
		var p=t.position;
		p.y=y;
		t.position=p;
	}

	void SetZ(Transform t,float z){
		var p=t.position;
		p.z=z;
		t.position=p;
	}
	
	/// <summary>
	/// Unity starts this coroutine again on every physics step while the collider stays inside, so
	/// each branch changes its code or flag before its first yield.
	/// </summary>
	public IEnumerator OnTriggerStay(Collider other){
		
		
		// Waits 3.34 s, shakes the camera for about 6.67 s, then turns the light off, raises insc
		// back into view and sets timeron 1 s later.
		if(PlatLeadEng==-7000)
		{
			PlatLeadEng=-7001;
			yield return new WaitForSeconds(3.34f);
			
			
			PlatLeadEng=-7002;
			camanime.CrossFade("shake");
		    camanime.wrapMode = WrapMode.Loop;
			yield return new WaitForSeconds(6.6666665f);
			camanime.Stop();
			yield return new WaitForSeconds(1);
			lightoff.intensity=0;
			SetY(insc,insc.position.y+10000);
			yield return new WaitForSeconds(1);
			timeron=1;
		}
		

		
		
		
		if(PlatLeadEng==-50){
			PlatLeadEng=-51;
			yield return new WaitForSeconds(12);
			timeron=1;
		}
		
		// Raises danca in ndancady steps of dancady/ndancady, then lowers it the same way; with 10
		// steps and 0.1 that is 0.01 per step and about 0.67 s in total.
		if(dancaengaged==0&&(PlatLeadEng==-1000||PlatLeadEng==-999))
		{
			dancaengaged=1;
			for(i7=0;i7<ndancady;i7++)
			{
				SetY(danca,danca.position.y+dancady/ndancady);
				yield return new WaitForSeconds(0.0333f);
			}
			
			for(i7=0;i7<ndancady;i7++)
			{
				SetY(danca,danca.position.y-dancady/ndancady);
				yield return new WaitForSeconds(0.0333f);
			}
			dancaengaged=0;
			
		}
		
		
		if(PlatLeadEng==-1000)
		{
			PlatLeadEng=-999;
			yield return new WaitForSeconds(7);
			timeron=1;
		}

	
		
		
		
		if(PlatLeadEng==-18)
		{
			PlatLeadEng=-17;
			// 255/20f is float division, giving 12.75 s.
			yield return new WaitForSeconds(255/20f);
			timeron=1;
			
		}//rotate continous light

		// While the code stays -17 or -18, a new cycle starts after each one ends, so the lights
		// keep cycling.
		if((PlatLeadEng==-17||PlatLeadEng==-18))
			if(lighthookrotprocessed==0)
			{
				lighthookrotprocessed=1;
				lighthookrotred.intensity=0;
				lighthookrotvio.intensity=3;
				// The blue light is 10000 units below while violet is lit, and is raised back when
				// red comes on.
				SetY(lighthookrotblue,lighthookrotblue.position.y-10000);
				yield return new WaitForSeconds(3*hookrottscale);
				lighthookrotvio.intensity=0;
				yield return new WaitForSeconds(1*hookrottscale);
				lighthookrotred.intensity=3;
				lighthookrotvio.intensity=0;
				SetY(lighthookrotblue,lighthookrotblue.position.y+10000);
				yield return new WaitForSeconds(3*hookrottscale);
				lighthookrotred.intensity=0;
				yield return new WaitForSeconds(1*hookrottscale);
				lighthookrotprocessed=0;
			}
		
		if(PlatLeadEng==-16)
		{
			PlatLeadEng=-15;
			yield return new WaitForSeconds(255/20f);
			timeron=1;
			
		}
		if((PlatLeadEng==-15||PlatLeadEng==-16))
			if(lighthookrotprocessed==0)
			{
				lighthookrotprocessed=1;
				lighthookrotred.intensity=0;
				lighthookrotvio.intensity=3;
				SetY(lighthookrotblue,lighthookrotblue.position.y-10000);
				yield return new WaitForSeconds(3*hookrottscale);
				lighthookrotvio.intensity=0;
				yield return new WaitForSeconds(1*hookrottscale);
				lighthookrotred.intensity=3;
				lighthookrotvio.intensity=0;
				SetY(lighthookrotblue,lighthookrotblue.position.y+10000);
				yield return new WaitForSeconds(3*hookrottscale);
				lighthookrotred.intensity=0;
				yield return new WaitForSeconds(1*hookrottscale);
				lighthookrotprocessed=0;
			}

			

		if(PlatLeadEng==-14||PlatLeadEng==-14)
		{
			
			yield return new WaitForSeconds(15);
			timeron=1;
			
		}
		
		
		//chones anims
		if(anime3chareng==0&&(PlatLeadEng==-12||PlatLeadEng==-11)) //1->3
		{
			anime3chareng=1;
			char1.Play();
			yield return new WaitForSeconds(5);
			char2.Play();
			char3.Play();
			yield return new WaitForSeconds(8.333333f);
			anime3chareng=0;
			
		}
		// Shows ssscr0 after 1 s and ssscr1 after 5 s, and sets timeron after 10 s in total.
		if(PlatLeadEng==-12)
		{		
			PlatLeadEng=-11;
			yield return new WaitForSeconds(1);
			SetY(ssscr0,ssscr0.position.y+10000);
			yield return new WaitForSeconds(4);
			SetY(ssscr1,ssscr1.position.y+10000);
			yield return new WaitForSeconds(5);
			timeron=1;
			
					
		}
		
		
		if(PlatLeadEng==-10)
		{
			
			PlatLeadEng=-9;
			char1.Play();
			yield return new WaitForSeconds(5);
			char2.Play();
			char3.Play();
			yield return new WaitForSeconds(8.333333f);
			timeron=1;
			
		}
		
		// Swaps ssscr1 for ssscr2, shows ssscrm1 for 4 s, then restores the screens, shows the
		// hand with its animation, and shows ssscr0 1.5 s later.
		if(PlatLeadEng==-8)
		{
			PlatLeadEng=-7;
			
			yield return new WaitForSeconds(2);
			SetY(ssscr1,ssscr1.position.y+10000);
			SetY(ssscr2,ssscr2.position.y-10000);
			yield return new WaitForSeconds(4);
			
			SetY(ssscrm1,ssscrm1.position.y+10000);
			yield return new WaitForSeconds(4);
			
			SetY(ssscrm1,ssscrm1.position.y-10000);
			SetY(ssscr1,ssscr1.position.y-10000);
			SetY(ssscr2,ssscr2.position.y+10000);
			SetY(serpsettlehand,serpsettlehand.position.y+10000);
			serpsettlehanda.Play();
			yield return new WaitForSeconds(1.5f);
			SetY(ssscr0,ssscr0.position.y+10000);
			yield return new WaitForSeconds(3.8333333f);
			timeron=1;
			
		}
		
		if(PlatLeadEng==-6)
		{
			
			PlatLeadEng=-5;
			
			yield return new WaitForSeconds(8);
			timeron=1;
			
			
			
		}
		
		
		// Shows scrim for 4 s, then scrfly, and scrborn 4 s later, hides both, then shows scrland.
		if(PlatLeadEng==-4)
		{
			PlatLeadEng=-5;
			yield return new WaitForSeconds(7);
			
			scrim.position=scrim.position;
			SetY(scrim,scrim.position.y+10000);
			yield return new WaitForSeconds(4);
			SetY(scrim,scrim.position.y-10000);
			yield return new WaitForSeconds(1);
			
			SetY(scrfly,scrfly.position.y+10000);
			yield return new WaitForSeconds(4);
			
			SetY(scrborn,scrborn.position.y+10000);
			yield return new WaitForSeconds(4);
			
			
			SetY(scrborn,scrborn.position.y-10000);
			SetY(scrfly,scrfly.position.y-10000);
			yield return new WaitForSeconds(1);
			
			SetY(scrland,scrland.position.y+10000);
			yield return new WaitForSeconds(4);
			
			
			
			ni=2;
			
			// With ni=2 this is 40 steps of 0.1 s, each adding 2.505 to z, so z grows by 100.2
			// over 4 s.
			for(int k=0;k<20*ni;k++){
				var s=treesky.localScale;
				s.z=s.z+5.01f/ni;
				treesky.localScale=s;
				yield return new WaitForSeconds(0.1f);
				
				
			
			}
			yield return new WaitForSeconds(0.75f);
			timeron=1;
		
		}
		
		if(PlatLeadEng==0){
			PlatLeadEng=1;
			platla.CrossFade("walk",0.1f);
			// Step sizes are taken once, so after NPlatLMove steps platlt0 has moved by the x/z
			// offset from platlt to platld; with 50 steps this takes 5 s.
			var dx = (platld.position.x-platlt.position.x)/NPlatLMove;
			var dz = (platld.position.z-platlt.position.z)/NPlatLMove;
			int k;
			for(k=0;k<NPlatLMove;k++){
				SetX(platlt0,platlt0.position.x+dx);
				SetZ(platlt0,platlt0.position.z+dz);
				yield return new WaitForSeconds(0.1f);
				
			}
			platla.CrossFade("idle",0.1f);
			yield return new WaitForSeconds(2+8);
			for(k=0;k<CameraHN;k++){
			
				yield return new WaitForSeconds(0.05f);
				// After CameraHN steps the intensity has risen by 2.1, from the 0 set in Start.
				FlashLight.intensity=FlashLight.intensity+2.1f/CameraHN;
			}
			// Fixed deltas, so CameraH ends at platld's position after CameraHN steps.
			var dx2 = (platld.position.x-CameraH.position.x)/CameraHN;
			var dy2 = (platld.position.y-CameraH.position.y)/CameraHN;
			var dz2 = (platld.position.z-CameraH.position.z)/CameraHN;
			for(k=0;k<CameraHN;k++){
				SetX(CameraH,CameraH.position.x+dx2);
				SetZ(CameraH,CameraH.position.z+dz2);
				SetY(CameraH,CameraH.position.y+dy2);
				yield return new WaitForSeconds(0.05f);
				
			}
			for(k=0;k<CameraHN;k++){
				CameraH.Rotate(0,10,0);
				yield return new WaitForSeconds(0.05f);
				
			}
			yield return new WaitForSeconds(2);
			timeron=1;
		}
		
		// Waits 3.33 s, then raises plleadinsc back into view and hands over to the shake phase.
		if(plleadinscphase==-1){
			plleadinscphase=2;
			yield return new WaitForSeconds(3.3333333f);
			SetY(plleadinsc,plleadinsc.position.y+10000);
			plleadinscphase=0;
		}
		
		// Shakes in 2*ni steps, each waiting ti/(ni+1), about 0.009 s with the defaults; after a 4
		// s pause the phase returns to 0, so the next physics step repeats the shake.
		if(plleadinscphase==0){
			plleadinscphase=1;
			
			for(i=0;i<ni;i++){
				
				SetX(plleadinsc,plleadinsc.position.x+dxinsc);
				yield return new WaitForSeconds(ti/(ni+1));
			}
			for(i=0;i<ni;i++){
				
				SetX(plleadinsc,plleadinsc.position.x-dxinsc);
				yield return new WaitForSeconds(ti/(ni+1));
			}
			yield return new WaitForSeconds(4);
			plleadinscphase=0;
			// Runs only the first time: 15 s later Fire starts, 13 s later Fire2 takes over, then
			// screen1 and screen0 appear and the light moves.
			if(timeron==-1){
				timeron=0;
				yield return new WaitForSeconds(15);
				Fire.emit=true;
				
				yield return new WaitForSeconds(13);
							
				
				Fire.emit=false;
				Fire2.emit=true;
				yield return new WaitForSeconds(3);
				
				SetY(screen1,screen1.position.y+10000);
				yield return new WaitForSeconds(3);
				SetY(screen0,screen0.position.y+10000);
				yield return new WaitForSeconds(5);
				// Sets an absolute z rather than an offset.
				SetZ(LUGLIGHTPOS,-85.83f);
				yield return new WaitForSeconds(3);
				timeron=1;
			}
			
		}
		
		else if(PlatLeadEng==-1)
            {
                if(timeron==-1)
                {
					timeron=0;
					yield return new WaitForSeconds(15);
					timeron=1;
				}
			}
			
			else if(PlatLeadEng==0&&timeron==-1)
                {
					timeron=0;

					yield return new WaitForSeconds(21.5f);
					timeron=1;
				}
				
						yield return null;
	}



	/// <summary>
	/// Lowers objects by 10000 so that the sequences can show them by raising them the same amount.
	/// </summary>
	public void Start () {
		var y=insc.position.y-10000;
		SetY(insc,y);
		if(IsEpisodePlLead==1)
		{
			y=plleadinsc.position.y-10000;
			SetY(plleadinsc,y);
		}
		// Dark at the start, so the ramp in the 0 sequence starts from zero.
		if(PlatLeadEng==-2||PlatLeadEng==0)FlashLight.intensity=0;
		if(IsScreen0Assigned==1)
			{
				y=screen0.position.y-10000;
				SetY(screen0,y);
			}
				if(IsScreen1Assigned==1)
			{
				y=screen1.position.y-10000;
				SetY(screen1,y);
			}
		if(PlatLeadEng==-4)
			{
					y=scrim.position.y-10000;
					SetY(scrim,y);
				
					
					y=scrborn.position.y-10000;
				SetY(scrborn,y);
			
					y=scrland.position.y-10000;
				SetY(scrland,y);
				
				
					y=scrfly.position.y-10000;
				SetY(scrfly,y);
			}
			
			if(PlatLeadEng==-8)
			{
				y=serpsettlehand.position.y-10000;
				SetY(serpsettlehand,y);
				
				
				y=ssscrm1.position.y-10000;
				SetY(ssscrm1,y);
				
				
				
				y=ssscr0.position.y-10000;
				SetY(ssscr0,y);
				
				
				
				y=ssscr1.position.y-10000;
				SetY(ssscr1,y);
				
				
				
			}
			
			if(PlatLeadEng==-12)
			{
				
				
				
				
				y=ssscr0.position.y-10000;
				SetY(ssscr0,y);
				
				
				
				y=ssscr1.position.y-10000;
				SetY(ssscr1,y);
				
				
			}
	}

	public void Main () {
	}
	
	
	
}
