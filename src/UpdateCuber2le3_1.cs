/*
 * Runs timed scene effects while a collider stays in this object's trigger: a wobble of a key
 * marker, a platform animation with doors, a camera shake, a chase across five lights, and a brief
 * raise of one of three kick boards. Start turns the lights off, sinks the boards and the key
 * marker 10000 units, and records the heights of two key objects. Each effect has an integer flag
 * that is set before its first wait and reset after its last. Because of these flags, a trigger
 * call that comes in the middle of an effect skips that effect instead of starting it again. OnGUI
 * shows a restart button once MHdied is 1.
 */
using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
public class UpdateCuber2le3_1 : MonoBehaviour{
	
	/// <summary>
	/// Start sinks this 10000 units, so the wobble in OnTriggerStay stays off until its height is
	/// back above -5000.
	/// </summary>
	public Transform keystr;
	/// <summary>
	/// 0 when idle and 1 while the key wobble runs, so overlapping trigger calls skip the wobble.
	/// </summary>
	public int keystrengage = 0;
	public float Playery = 1.01f;
	public int isfin = 0;
	public Font Font7;
	/// <summary>
	/// Only 1 starts a shake; it is 2 during the shake and back to 1 after, so 0 keeps shaking off.
	/// </summary>
	public int camshakeengaged = 0;
	/// <summary>
	/// csx and csy are the full camera offset, reached in csn equal steps; cst is the time for each
	/// direction. With 0.1, 0.1, 0.3 and 5 the camera moves 0.02 per step every 0.06 s, 0.3 s out
	/// and 0.3 s back.
	/// </summary>
	public float csx = 0.1f;
	public float csy = 0.1f;
	public float cst = 0.3f;
	public Transform cam;
	public int csi = 0;
	public int csn = 5;
	public Light Light1;
	public Light Light2;
	public Light Light3;
	public Light Light4;
	public Light Light5;
	/// <summary>
	/// Same pattern as camshakeengaged: 1 arms the light chase, 2 means it is running.
	/// </summary>
	public int islightson = 0;
	public Transform handkey;
	public Animation locuchemoving;
	public Transform locuchemovingt;
	public float ymmhdelta = 0.1f;
	public float ymmhdeltay = 0.1f;
	public int lifebarredpos = 15;
	public Transform ymmh;
	public Animation ymmha;
	public float lbmx = 0.1f;
	public float lbmy = 0.1f;
	public float lbmz = 0.1f;
	public int syrshake = 0;
	public Transform syr1;
	public Transform syr2;
	public Animation syr1a;
	public Animation syr2a;
	public int machstatus = -1;
	public Transform mach;
	public Animation macha;
	public Transform inscbrw;
	public Transform insccuthose;
	public float ympdx = 0.1f;
	public float ympdy = 0.1f;
	public float phx = 0.1f;
	public float phy = 0.1f;
	public int ymasksengaged = 0;
	public Transform ymaskhs;
	public Animation ymaskhsa;
	public Transform ymaskp;
	public Transform ymaskphvost;
	public Animation ymaskpa;
	public ParticleEmitter flow1;
	public ParticleEmitter flow2;
	public ParticleEmitter flow3;
	public Transform win;
	public Transform winbroken;
	public Transform oskolki;
	public Animation oskolkia;
	public int timeron = 0;
	public int i78 = 0;
	/// <summary>
	/// When this is 2, the trigger also turns doors on and runs the chair and mask animations with
	/// the platform.
	/// </summary>
	public int IsLuggageFileVersion = 0;
	public int IsLuggageProcessed = 0;
	public int AreTongsTaken = 0;
	public Transform tongs;
	public Transform tobjl;
	public Transform tobjr;
	public int ti = 0;
	public int tni = 10;
	public float ttime = 2.1f;
	public float tdelta = 0.7f;
	public int tprocessed = 0;
	public Animation plsyma;
	public Animation chaira;
	public Animation doorsa;
	/// <summary>
	/// When 1, the platform's idle phase also plays the doors' idle clip.
	/// </summary>
	public int DoorsaOn = 0;
	/// <summary>
	/// 0 when the platform is idle, 1 while its raise and hold (about 9.2 s) are running.
	/// </summary>
	public int plsymphase = 0;
	public Transform lugdeathleft;
	public Transform lugdeathright;
	/// <summary>
	/// The death button in OnGUI appears only at exactly 1.
	/// </summary>
	public int MHdied = -2;
	public int HSdied = -2;
	public float LugCountHS = 5.1f;
	public float LugCountMH = 5.1f;
	public int LugCountHSMAX = 5;
	public int LugCountMHMAX = 5;
	public int uniphase = -2;
	public int unii = 0;
	public int unini = 30;
	public float unitime = 2.1f;
	public int lug1onroad = 0;
	public int lug1renewable = 1;
	public int lug2onroad = 0;
	public int lug2renewable = 1;
	public int lug3onroad = 0;
	public int lug3renewable = 1;
	public int lug4onroad = 0;
	public int lug4renewable = 1;
	public int lug5onroad = 0;
	public int lug5renewable = 1;
	public int lug6onroad = 0;
	public int lug6renewable = 1;
	public Animation lug1a;
	public Animation lug2a;
	public Animation lug3a;
	public Animation lug4a;
	public Animation lug5a;
	public Transform lug1;
	public Transform lug2;
	public Transform lug3;
	public Transform lug4;
	public Transform lug5;
	public float lugkoef = 0.1f;
	public int luggagefightengaged = 1;
	public int hslugengage = 0;
	public int hslugengageold = 0;
	public int hstriggerphase = 8;
	public Transform lugpos1;
	public Transform lugpos2;
	public Transform lugpos3;
	public Transform lugposaleft1;
	public Transform lugposaleft2;
	public Transform lugposaleft3;
	public Transform lugposaleft4;
	public Transform lugposaleft5;
	public Transform lugotvodright1;
	public Transform lugotvodright2;
	public Transform lugotvodright3;
	public Transform lugotvodleft1;
	public Transform lugotvodleft2;
	public Transform lugotvodleft3;
	public int otvi = 0;
	public int otvni = 15;
	public int otvni0 = 15;
	public float otvtime = 1.1f;
	public float otvtime0 = 1.1f;
	public Transform lugposaright1;
	public Transform lugposaright2;
	public Transform lugposaright3;
	public Transform lugposaright4;
	public Transform lugposaright5;
	public int hsphase = -1;
	public Transform hshead;
	public float hsheadx = 0.1f;
	public float hsheady = 0.1f;
	public float hsheadz = 0.1f;
	public Transform cappath1;
	public Transform cappath2;
	public Transform cappath3;
	public Animation mhanime;
	public float PlayerYOld = 0.1f;
	public Transform SpaceSpyLeftHandMarker;
	public Transform SpaceSpyRightHandMarker;
	public Transform capzero;
	public int IsCapAttachedToHand = 0;
	public Transform belt;
	public Transform beltmarker;
	public Transform Player;
	public int SpaceSpyPhaseOld = 0;
	public int PolicemanCount1 = 0;
	public int PolicemanCount2 = 0;
	public Transform lifebar;
	public Transform lifebarin;
	public Transform lifebarorange;
	public Transform lifebarorangein;
	public float lifebarorangeDelta = 0.1f;
	public Transform lifebaryel;
	public Transform lifebaryelin;
	public Transform lifebarplusred;
	public Transform lifebarplusredin;
	public int lifebardisappearanceprocess = 0;
	public Transform headmarker;
	public float headmarkerfirstx = 0.1f;
	public Transform mhheadmarker;
	public float mhheadmarkerfirstx = 0.1f;
	public Transform hsheadmarker;
	public float hsheadmarkerfirstx = 0.1f;
	public StartMENUGUIr2game1camera PlayerRelativeControlScript;
	public int IsKickProcessing = 0;
	public Transform PickTheKey;
	public Transform Throughthetongs;
	public Transform TakeLug;
	public Transform KickLeft;
	public Transform KickLeft2;
	public Transform KickRight;
	public Transform DirtyTrick;
	public Transform PickCap;
	public Transform ThrowCap;
	/// <summary>
	/// Copy of KickBoardNumber taken when a raise starts, so the board that is lowered is the same
	/// one that was raised.
	/// </summary>
	public int KickBoardNumberOld = 0;
	/// <summary>
	/// 0, 1 and 2 pick KickLeft, KickLeft2 and KickRight. Any other value raises nothing but still
	/// blocks the cycle for 6 s.
	/// </summary>
	public int KickBoardNumber = 0;
	public int KickLeftStatus = 0;
	public int PolicemanPhase = -1;
	public int EnteringSecond = 0;
	public Animation Policemananime;
	public Transform cap;
	public Transform capleft;
	public Transform pollefthadmarker;
	public float caprx = 0.1f;
	public float capry = 0.1f;
	public float caprz = 0.1f;
	public float headx = 0.1f;
	public float heady = 0.1f;
	public float headz = 0.1f;
	public int i = 0;
	public int ni = 5;
	public int newphase = 0;
	public int newphaseisproc = 0;
	public int iproc = 0;
	public int iswinbroken = 0;
	public int trytomachthrough = 0;
	public Transform kleshi2anime;
	public Animation kleshi2animea;
	public int iskeyready = 0;
	/// <summary>
	/// Each light stays lit this long, so with 0.11 one chase over the five lights takes 0.55 s.
	/// </summary>
	public float lightstime = 0.11f;
	public Transform keyu;
	public Transform keyt;
	/// <summary>
	/// Key heights captured in Start, before anything is moved; the trigger places the keys
	/// relative to these.
	/// </summary>
	public float ulevel = 0.1f;
	public float tlevel = 0.1f;
	/// <summary>
	/// 1 puts the key at its recorded level and 0 puts it 10000 below, out of view.
	/// </summary>
	public int ualonemode = 1;
	public int talonemode = 0;
	public int ij = 0;
	public int NJunit = 4;
	
	/// <summary>
	/// Rect starts at the screen centre and spans half the width. Pressing it reloads the scene,
	/// which restores every field to its serialized value.
	/// </summary>
	public void  OnGUI (){
		
		if(MHdied==1){	
			if (GUI.Button (new Rect (Screen.width/2,Screen.height/2,Screen.width*0.5f,Screen.height*0.3111111f), "You are dead... \n\n(Touch to restart)") ) {
				Application.LoadLevel("r2e2game_1");
			}
		}
	}
	
	/// <summary>
	/// As a coroutine, this starts a new run on every physics step the collider stays inside. The
	/// blocks run in order within one run, so a later effect in that run waits until the earlier
	/// ones finish.
	/// </summary>
	public IEnumerator OnTriggerStay ( Collider other  ){
		if(keystrengage==0 && keystr.position.y>-5000){
			keystrengage = 1;
			
			if(keystr.position.y>-5000){
				// The key is set from the recorded level rather than moved by an offset, so
				// repeated calls never drift it further.
				if(ualonemode==0){
					float ulevel0 = ulevel - 10000;
					Vector3 keyupos = keyu.position;
					keyupos.y = ulevel0;
					keyu.position = keyupos;
				} else {
					float ulevel0 = ulevel;
					Vector3 keyupos = keyu.position;
					keyupos.y = ulevel0;
					keyu.position = keyupos;
				}
				if(talonemode==0){
					float tlevel0 = tlevel - 10000;
					Vector3 keytpos = keyt.position;
					keytpos.y = tlevel0;
					keyt.position = keytpos;
				} else {
					float tlevel0 = tlevel;
					Vector3 keytpos = keyt.position;
					keytpos.y = tlevel0;
					keyt.position = keytpos;
				}
			}
			
			// Turns 5 degrees and back on each axis, for 1.6 s in all with no net rotation, before
			// the flag is released.
			keystr.Rotate(0, 5, 0);
			yield return new WaitForSeconds (0.3f);
			keystr.Rotate(0, -5, 0);
			yield return new WaitForSeconds (0.5f);
			keystr.Rotate(5, 0, 0);
			yield return new WaitForSeconds (0.3f);
			keystr.Rotate(-5, 0, 0);
			yield return new WaitForSeconds (0.5f);
			keystrengage = 0;
		}
		
		// 0.833 s covers the "up" clip before the switch to idle. The check after the wait only
		// continues if the phase is still 1. The 8.4 s hold keeps a new raise from starting.
		if(plsymphase == 0){
			plsymphase = 1;
			plsyma.CrossFade("up");
			plsyma.wrapMode = WrapMode.Once;
			yield return new WaitForSeconds (0.833333f);	
			
			if(plsymphase == 1){
				plsyma.CrossFade("upidle2");
				if(DoorsaOn==1){
					doorsa.CrossFade("ldoorsidle");
					doorsa.wrapMode = WrapMode.Once;
				}
				plsyma.wrapMode = WrapMode.Once;
				yield return new WaitForSeconds (8.4f);
				plsymphase = 0;
			}
		}
		
		
		
		
		if(camshakeengaged==1){
			camshakeengaged=2;
			csi=0;
			while(csi<csn){
				// Position is read again for each axis and only offsets are added. Other moves of
				// the camera during the shake are kept, and the second loop removes exactly what
				// the first added.
				float camx = cam.position.x+csx/csn;
				Vector3 camposx = cam.position;
				camposx.x = camx;
				cam.position = camposx;
				float camy = cam.position.y+csy/csn;
				Vector3 camposy = cam.position;
				camposy.y = camy;
				cam.position = camposy;
				yield return new WaitForSeconds (cst/csn);
				csi=csi+1;
			}
			csi=0;
			while(csi<csn){
				float camx = cam.position.x-csx/csn;
				Vector3 camposx = cam.position;
				camposx.x = camx;
				cam.position = camposx;
				float camy = cam.position.y-csy/csn;
				Vector3 camposy = cam.position;
				camposy.y = camy;
				cam.position = camposy;
				yield return new WaitForSeconds (cst/csn);
				csi=csi+1;
			}
			camshakeengaged=1;
		}
		
		// Lit value used for each light; an unlit light is set to 0.
		int litIntensity = 8;
		
		// Lights one light at a time, each turning off as the next comes on, so at most one of the
		// five is lit at once.
		if(islightson==1){
			islightson=2;
			Light1.intensity=litIntensity;
			yield return new WaitForSeconds (lightstime);
			Light1.intensity=0f;
			Light2.intensity=litIntensity;
			yield return new WaitForSeconds (lightstime);
			Light2.intensity=0f;
			Light3.intensity=litIntensity;
			yield return new WaitForSeconds (lightstime);
			Light3.intensity=0f;
			Light4.intensity=litIntensity;
			yield return new WaitForSeconds (lightstime);
			Light4.intensity=0f;
			Light5.intensity=litIntensity;
			yield return new WaitForSeconds (lightstime);
			Light5.intensity=0f;
			islightson=1;
		}
		
		
		
		
		
		// Same raise as above, but it also lowers the chair and sets doors on. It shares
		// plsymphase, so it is skipped while the first raise is running.
		if(IsLuggageFileVersion==2){
			DoorsaOn = 1;
			if(plsymphase == 0){
				plsymphase = 1;
				plsyma.CrossFade("up");
				chaira.CrossFade("down");
				plsyma.wrapMode = WrapMode.Once;
				yield return new WaitForSeconds (0.833333f);	
				
				if(plsymphase == 1){
					plsyma.CrossFade("upidle2");
					chaira.CrossFade("idle");
					if(DoorsaOn==1){
						doorsa.CrossFade("ldoorsidle");
						doorsa.wrapMode = WrapMode.Once;
					}
					// The mask idle clip plays only once ymasksengaged is 2 or more.
					if(ymasksengaged>=2){
						ymaskhsa.CrossFade("idle");
						ymaskhsa.wrapMode = WrapMode.Once;
					}
					plsyma.wrapMode = WrapMode.Once;
					yield return new WaitForSeconds (8.4f);
					plsymphase = 0;
				}
			}
		}
		
		// Waits 3 s, lifts the chosen board 10000 units back to its scene height, holds it for 3
		// s, then sinks it again. Any call arriving during these 6 s skips this block.
		if(KickLeftStatus==0){
			KickLeftStatus=1;
			
			yield return new WaitForSeconds (3f);
			
			// Snapshot taken after the first wait, so a change to KickBoardNumber during the hold
			// still lowers the board that was raised.
			KickBoardNumberOld = KickBoardNumber;
			if(KickBoardNumberOld==0){
				float ti1 = KickLeft.position.y + 10000;
				Vector3 ti2 = KickLeft.position;
				ti2.y = ti1;
				KickLeft.position = ti2;
			}
			if(KickBoardNumberOld==1){
				float ti1 = KickLeft2.position.y + 10000;
				Vector3 ti2 = KickLeft2.position;
				ti2.y = ti1;
				KickLeft2.position = ti2;
			}
			if(KickBoardNumberOld==2){
				float ti1 = KickRight.position.y + 10000;
				Vector3 ti2 = KickRight.position;
				ti2.y = ti1;
				KickRight.position = ti2;
			}
			
			yield return new WaitForSeconds (3f);
			
			if(KickBoardNumberOld==0){
				float ti1 = KickLeft.position.y - 10000;
				Vector3 ti2 = KickLeft.position;
				ti2.y = ti1;
				KickLeft.position = ti2;
			}
			if(KickBoardNumberOld==1){
				float ti1 = KickLeft2.position.y - 10000;
				Vector3 ti2 = KickLeft2.position;
				ti2.y = ti1;
				KickLeft2.position = ti2;
			}
			if(KickBoardNumberOld==2){
				float ti1 = KickRight.position.y - 10000;
				Vector3 ti2 = KickRight.position;
				ti2.y = ti1;
				KickRight.position = ti2;
			}
			KickLeftStatus=0;
		}
		
		// Ends the run one frame later.
		yield return null;
	}
	
	/// <summary>
	/// Lights go dark here and are lit only by the chase in OnTriggerStay.
	/// </summary>
	public void  Start (){
		
		Light1.intensity=0f;
		Light2.intensity=0f;
		Light3.intensity=0f;
		Light4.intensity=0f;
		Light5.intensity=0f;
		
		// Each board is sunk 10000 units out of view. The trigger's +10000 puts it back exactly,
		// and its -10000 sinks it again.
		float ti1 = KickLeft.position.y - 10000;
		Vector3 ti2 = KickLeft.position;
		ti2.y = ti1;
		KickLeft.position = ti2;
		float KickLeft2o = KickLeft2.position.y - 10000;
		Vector3 KickLeft2or = KickLeft2.position;
		KickLeft2or.y = KickLeft2o;
		KickLeft2.position = KickLeft2or;
		float KickRighto = KickRight.position.y - 10000;
		Vector3 KickRight2or = KickRight.position;
		KickRight2or.y = KickRighto;
		KickRight.position = KickRight2or;
		
		// Recorded before anything is hidden, so these are the keys' visible heights.
		ulevel = keyu.position.y;
		tlevel = keyt.position.y;
		
		// Sinks the key marker so it starts below -5000 (assuming its scene height is under 5000)
		// and the wobble stays off.
		float ui1 = keystr.position.y - 10000;
		Vector3 ui2 = keystr.position;
		ui2.y = ui1;
		keystr.position = ui2;
	}
	
	/// <summary>
	/// Empty; nothing in this class calls it.
	/// </summary>
	public void  Main (){
	}
}
