/*
 * Drives a scripted scene from a trigger collider: while another collider stays inside it, each
 * physics step starts a coroutine that walks through a fixed chain of effects. The effects are a
 * one-time circle growth, a stone rocking, the Judge's out-and-back trip along three path markers,
 * a key wobble, a platform and door animation, a camera shake, a light chase and a timed pop-up of
 * one of five action boards. Integer flag fields act as busy guards, so a block already running in
 * an earlier coroutine is skipped and the new coroutine moves on to the next block. Start must run
 * first, because it hides the boards and the key and records the baseline heights the trigger code
 * restores. OnGUI only reads MHdied to offer a restart once it equals 1.
 */
using UnityEngine; 
using System.Collections; 

[System.Serializable]
public class UpdateCuber2le3_2 : MonoBehaviour 
{  
   public Transform circle;
   /// <summary>
   /// Set to 1 on the first trigger and never set back in this class, so the circle grows only once
   /// per scene load.
   /// </summary>
   public int circlecstatus = 0;

   public Transform stone;
   public int stoneproc = 0;

   public Transform Jpath1;
   public Transform Jpath2;
   public Transform Jpath3;
   public Transform Judge;

   public Transform keystr;
   public int keystrengage = 0;
   /// <summary>
   /// Public tuning and state fields follow; only some are read by the methods shown, and the rest
   /// are left as set in the Inspector or by other scripts.
   /// </summary>
   public float Playery = 1.01f;
   public int isfin = 0;
   public Font Font7;
   public int camshakeengaged = 0;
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
   public int islightson = 0;
   public Transform handkey;
   
   public Animation locuchemoving;
   public Transform locuchemovingt;
   
   public float ymmhdelta = 0.1f;
   public float ymmhdeltay = 0.1f;
   /// <summary>
   /// Public fields set in the Inspector or by other scripts; this class does not read them.
   /// </summary>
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
   /// <summary>
   /// Public fields set in the Inspector or by other scripts; this class does not read them.
   /// </summary>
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
   
   /// <summary>
   /// Public fields set in the Inspector or by other scripts; this class does not read them.
   /// </summary>
   public int timeron = 0;
   public int i78 = 0;
   
   public Transform tongs;
   public Transform tobjl;
   public Transform tobjr;
   
   public int IsLuggageFileVersion = 0;

   public int IsLuggageProcessed = 0;
   public int AreTongsTaken = 0; 
   public int ti = 0;
   public int tni = 10;
   public float ttime = 2.1f;
   public float tdelta = 0.7f;
   public int tprocessed = 0;
   
   public Animation plsyma;
   public Animation chaira;
   public Animation doorsa;
   public int DoorsaOn = 0;
   public int plsymphase = 0;
   
   /// <summary>
   /// Public fields set in the Inspector or by other scripts; this class does not read them.
   /// </summary>
   public Transform lugdeathleft;
   public Transform lugdeathright;
   /// <summary>
   /// Only the value 1 matters here: OnGUI shows the restart button while it holds, and the -2
   /// start value keeps it hidden.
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
   /// <summary>
   /// Public fields set in the Inspector or by other scripts; this class does not read them.
   /// </summary>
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
   public int KickBoardNumberOld = 0;   
   /// <summary>
   /// Picks which of the five boards the next pop-up cycle shows: 0 KickLeft, 1 KickLeft2, 2
   /// KickRight, 3 PickCap, 4 DirtyTrick; any other value shows none.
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
   /// Seconds each of the five lights stays lit in the chase, so one chase lasts five times this,
   /// for example 5 × 0.11 = 0.55 s.
   /// </summary>
   public float lightstime = 0.11f;
   public Transform keyu;
   public Transform keyt;
   /// <summary>
   /// Filled in Start from the real heights of keyu and keyt, so the trigger can put each key back
   /// at exactly that height or 10000 below it.
   /// </summary>
   public float ulevel = 0.1f;
   public float tlevel = 0.1f;
   /// <summary>
   /// 0 sends the key 10000 below its recorded level when the trigger fires; any other value keeps
   /// it at that level.
   /// </summary>
   public int ualonemode = 1;
   public int talonemode = 0;
   
   public int ij = 0;
   /// <summary>
   /// Step count for each of the Judge's six movement legs; at one step per 1/30 s, 200 steps make
   /// each leg about 6.7 s and the whole trip about 40 s.
   /// </summary>
   public int NJunit = 200;
   
   public float jdx = 0.1f;
   public float jdy = 0.1f;
   public float jdz = 0.1f;
   
   public int BronzinaOnTheWay = 0;
   
   public int NJunit8 = 5;
   public int ij5 = 0;
   public float stdeg = 20.1f;
   
   public int NJunit9 = 5;
   public int ij9 = 0;
   /// <summary>
   /// Total growth added to the circle's x and z scale, spread over NJunit9 steps, so 0.1 over 5
   /// steps adds 0.02 per axis per step.
   /// </summary>
   public float dx9 = 0.1f;

   public void OnGUI()
   { 
       if (MHdied == 1)
        {
            // The Rect's top-left corner sits at the screen centre, so the button covers the
            // lower-right area: half the screen width wide and about 0.31 of its height tall.
            if (GUI.Button(new Rect(Screen.width / 2, Screen.height / 2, Screen.width * 0.5f, Screen.height * 0.31111112f), "You are dead... \n\n(Touch to restart)"))
            { 
                // Reloads the named scene, which rebuilds this component and resets every field to
                // its serialized value.
                Application.LoadLevel("r2e2game_1");
            } 
        }
   }
   /// <summary>
   /// Prepares the scene before any trigger: the lights go dark so the chase starts from black, and
   /// the five boards and the key drop 10000 units so the trigger blocks can raise them.
   /// </summary>
   void Start()
   {
        Light1.intensity = 0;
        Light2.intensity = 0;
        Light3.intensity = 0;
        Light4.intensity = 0;
        Light5.intensity = 0;
        
        Vector3 boardPosition = KickLeft.position;
        boardPosition.y = KickLeft.position.y - 10000;
        KickLeft.position = boardPosition;
        boardPosition = KickLeft2.position;
        boardPosition.y = KickLeft2.position.y - 10000;
        KickLeft2.position = boardPosition;
        boardPosition = KickRight.position;
        boardPosition.y = KickRight.position.y - 10000;
        KickRight.position = boardPosition;
        boardPosition = PickCap.position;
        boardPosition.y = PickCap.position.y - 10000;
        PickCap.position = boardPosition;
        boardPosition = DirtyTrick.position;
        boardPosition.y = DirtyTrick.position.y - 10000;
        DirtyTrick.position = boardPosition;
        // These baselines must be read before any trigger moves keyu or keyt, since the key block
        // places them relative to these values and not to their current positions.
        ulevel = keyu.position.y;
        tlevel = keyt.position.y;
        
        // The -10000 drop puts keystr below the -5000 test the key block uses, so the wobble stays
        // off until something else raises it back.
        Vector3 keystrPosition = keystr.position;
        keystrPosition.y = keystr.position.y - 10000;
        keystr.position = keystrPosition;
   }   
  /// <summary>
  /// Unity runs this as a coroutine once per physics step while a collider stays in the trigger, so
  /// many copies can be active at once. Each copy walks the blocks in order and waits inside any
  /// block whose flag it claims. It skips any block whose flag another copy holds, which lets later
  /// copies start the effects that come after.
  /// </summary>
  public IEnumerator OnTriggerStay(Collider other)
  {
      // The circle grows slowly, about 1/30 s per step, so it lasts NJunit9 × 1/30 s in all.
      if (circlecstatus == 0) {
         circlecstatus = 1;      
         for (ij9 = 0; ij9 < NJunit9; ij9 += 1) {            
             Vector3 circleScale = circle.localScale;
             circleScale.x = circle.localScale.x + dx9 / NJunit9;
             circle.localScale = circleScale;
             circleScale = circle.localScale;
             circleScale.z = circle.localScale.z + dx9 / NJunit9;
             circle.localScale = circleScale;
             yield return new WaitForSeconds(0.033333335f);
         }
      } 
      
       // The flag is cleared only after the return swing, so the next rock cannot start while the
       // stone is still turned.
       if (stoneproc == 0) {
           stoneproc = 1;
           for (ij5 = 0; ij5 < NJunit8; ij5 += 1) {
               // NJunit8 steps turn the stone by stdeg in all; the reverse loop then brings it back
               // to its start.
               stone.Rotate(0, 0, stdeg / NJunit8);
               yield return new WaitForSeconds(0.033333335f);
           }
           for (ij5 = 0; ij5 < NJunit8; ij5 += 1) {
               stone.Rotate(0, 0, (stdeg * -1) / NJunit8);
               yield return new WaitForSeconds(0.033333335f);
           }
           stoneproc = 0;
       }
      
      // The whole trip runs only while the flag stays 1. If another script changes it, every
      // remaining step skips its body and yield, so the loops finish at once and leave the Judge
      // wherever it stopped.
      if (BronzinaOnTheWay == 0)
      {
          BronzinaOnTheWay = 1;
          for (ij = 0; ij < NJunit; ij += 1)
          {
              if (BronzinaOnTheWay == 1)
              {
                  // NJunit steps turn Judge by 180 degrees in all.
                  Judge.Rotate(0, 0, 180f / NJunit);
                  yield return new WaitForSeconds(0.033333335f); 
              }
          }
          
          // The first of two forward legs, with each point read on every step; markers that move
          // during the leg bend the path.
          for (ij = 0; ij < NJunit; ij += 1)
          {
              if (BronzinaOnTheWay == 1)
              {
                  Vector3 judgePosition = Judge.position;
                  // Per step this adds (Jpath2 - Jpath1) / NJunit, so after NJunit steps Judge
                  // has moved by the whole Jpath1 to Jpath2 offset.
                  judgePosition.x = Judge.position.x + (Jpath2.position.x - Jpath1.position.x) / NJunit;
                  Judge.position = judgePosition;
                  judgePosition = Judge.position;
                  judgePosition.y = Judge.position.y + (Jpath2.position.y - Jpath1.position.y) / NJunit;
                  Judge.position = judgePosition;
                  judgePosition = Judge.position;
                  judgePosition.z = Judge.position.z + (Jpath2.position.z - Jpath1.position.z) / NJunit;
                  Judge.position = judgePosition;
                  yield return new WaitForSeconds(0.033333335f); 
              }
          }
          
          // The second leg runs from Jpath2 to Jpath3, so at the end the Judge has moved by the
          // whole Jpath1 to Jpath3 offset.
          for (ij = 0; ij < NJunit; ij += 1)
          {
              if (BronzinaOnTheWay == 1)
              {
                  Vector3 judgePosition = Judge.position;
                  judgePosition.x = Judge.position.x + (Jpath3.position.x - Jpath2.position.x) / NJunit;
                  Judge.position = judgePosition;
                  judgePosition = Judge.position;
                  judgePosition.y = Judge.position.y + (Jpath3.position.y - Jpath2.position.y) / NJunit;
                  Judge.position = judgePosition;
                  judgePosition = Judge.position;
                  judgePosition.z = Judge.position.z + (Jpath3.position.z - Jpath2.position.z) / NJunit;
                  Judge.position = judgePosition;
                  yield return new WaitForSeconds(0.033333335f); 
              }
          }
          
          for (ij = 0; ij < NJunit; ij += 1)
          {
              if (BronzinaOnTheWay == 1)
              {
                  // The -180f / NJunit steps cancel the forward turn, whatever the value of NJunit.
                  Judge.Rotate(0, 0, -180f / NJunit);
                  yield return new WaitForSeconds(0.033333335f); 
              }
          }
          
          // The two return legs subtract the same per-step deltas in reverse order, so with still
          // markers the Judge ends where it began.
          for (ij = 0; ij < NJunit; ij += 1)
          {
              if (BronzinaOnTheWay == 1)
              {
                  Vector3 judgePosition = Judge.position;
                  judgePosition.x = Judge.position.x - (Jpath3.position.x - Jpath2.position.x) / NJunit;
                  Judge.position = judgePosition;
                  judgePosition = Judge.position;
                  judgePosition.y = Judge.position.y - (Jpath3.position.y - Jpath2.position.y) / NJunit;
                  Judge.position = judgePosition;
                  judgePosition = Judge.position;
                  judgePosition.z = Judge.position.z - (Jpath3.position.z - Jpath2.position.z) / NJunit;
                  Judge.position = judgePosition;
                  yield return new WaitForSeconds(0.033333335f); 
              }
          }
          
          for (ij = 0; ij < NJunit; ij += 1)
          {
              if (BronzinaOnTheWay == 1)
              {
                  Vector3 judgePosition = Judge.position;
                  judgePosition.x = Judge.position.x - (Jpath2.position.x - Jpath1.position.x) / NJunit;
                  Judge.position = judgePosition;
                  judgePosition = Judge.position;
                  judgePosition.y = Judge.position.y - (Jpath2.position.y - Jpath1.position.y) / NJunit;
                  Judge.position = judgePosition;
                  judgePosition = Judge.position;
                  judgePosition.z = Judge.position.z - (Jpath2.position.z - Jpath1.position.z) / NJunit;
                  Judge.position = judgePosition;
                  yield return new WaitForSeconds(0.033333335f); 
              }
          }
          
          
          // The flag is cleared only if it is still 1, so a value set elsewhere during the trip is
          // kept.
          if (BronzinaOnTheWay == 1) BronzinaOnTheWay = 0;
      }
      
      // The height test lets the block run only after keystr has been raised from where Start left
      // it, and only once at a time.
      if ((keystrengage == 0) && (keystr.position.y > -5000))
      {
          keystrengage = 1;
          
          
          if (keystr.position.y > -5000) {
              Vector3 keyuPosition = keyu.position;
              // For example, with ulevel = 2 and ualonemode = 0 the key goes to y = -9998; any
              // other mode puts it back at y = 2.
              if (ualonemode == 0) keyuPosition.y = ulevel - 10000;
              else keyuPosition.y = ulevel;
              keyu.position = keyuPosition;
              
              Vector3 keytPosition = keyt.position;
              if (talonemode == 0) keytPosition.y = tlevel - 10000;
              else keytPosition.y = tlevel;
              keyt.position = keytPosition;
          }
          
          
          // A nod around y and then around x, each undone 0.3 s later, takes 1.6 s and leaves
          // keystr with the same net rotation as before.
          keystr.Rotate(0, 5, 0); 
          yield return new WaitForSeconds(0.3f);  
          keystr.Rotate(0, -5, 0); 
          yield return new WaitForSeconds(0.5f);  
          keystr.Rotate(5, 0, 0); 
          yield return new WaitForSeconds(0.3f);  
          keystr.Rotate(-5, 0, 0); 
          yield return new WaitForSeconds(0.5f); 
          
          
          keystrengage = 0;
          
      }
      
      // Plays "up" once, then after 0.833 s switches to "upidle2" only if no other code has
      // changed the phase. The phase stays 1 through the 8.4 s hold, so the next cycle starts
      // about 9.2 s after this one.
      if (plsymphase == 0)
      {
          plsymphase = 1;
          plsyma.CrossFade("up");
          plsyma.wrapMode = WrapMode.Once;
          yield return new WaitForSeconds(0.833333f);  
      
          if (plsymphase == 1)
          {
              plsyma.CrossFade("upidle2");
              // The doors play only once DoorsaOn is set, which the luggage block below does, so
              // they never move before that block has run once.
              if (DoorsaOn == 1)
              { 
                  doorsa.CrossFade("ldoorsidle");  
                  doorsa.wrapMode = WrapMode.Once;
              }
              plsyma.wrapMode = WrapMode.Once;
              yield return new WaitForSeconds(8.4f);   
              plsymphase = 0;
          }
      }
      
      // Runs only when another script sets the value to 1; it holds 2 during the shake and goes
      // back to 1, so the shake repeats on later triggers.
      if (camshakeengaged == 1)
      {
          camshakeengaged = 2;
          for (csi = 0; csi < csn; csi += 1)
          {
              Vector3 camPosition = cam.position;
              // With csx = 0.1 and csn = 5, each step moves the camera 0.02 and waits cst / csn =
              // 0.06 s, so the whole shake takes 2 × cst = 0.6 s.
              camPosition.x = cam.position.x + csx / csn;
              cam.position = camPosition;
              camPosition = cam.position;
              camPosition.y = cam.position.y + csy / csn;
              cam.position = camPosition;
              yield return new WaitForSeconds(cst / csn);
          }
          // The return loop subtracts the same amounts, so a camera not moved by anything else
          // ends where it started.
          for (csi = 0; csi < csn; csi += 1)
          {
              Vector3 camPosition = cam.position;
              camPosition.x = cam.position.x - csx / csn;
              cam.position = camPosition;
              camPosition = cam.position;
              camPosition.y = cam.position.y - csy / csn;
              cam.position = camPosition;
              yield return new WaitForSeconds(cst / csn);
          }
          camshakeengaged = 1;
      }
      
      // Like the shake, it must be set to 1 elsewhere; it holds 2 while the chase runs and goes
      // back to 1, so a new chase can start.
      if ((islightson == 1))
      {
          islightson = 2;
          // Each light is switched off just before the next turns on, so at most one of the five
          // is lit at any time.
          Light1.intensity = 8;
          yield return new WaitForSeconds(lightstime);     
          Light1.intensity = 0;
          Light2.intensity = 8;
          yield return new WaitForSeconds(lightstime);  
          Light2.intensity = 0;
          Light3.intensity = 8;
          yield return new WaitForSeconds(lightstime);    
          Light3.intensity = 0;
          Light4.intensity = 8;
          yield return new WaitForSeconds(lightstime);  
          Light4.intensity = 0;
          Light5.intensity = 8;
          yield return new WaitForSeconds(lightstime);    
          Light5.intensity = 0;
          islightson = 1;
      }
        
      // This variant also lowers the chair and, once the mask count reaches 2, sets the mask
      // idling. It shares plsymphase with the block above, so it only starts in a step where that
      // cycle is not running.
      if (IsLuggageFileVersion == 2) {
          DoorsaOn = 1;
          if (plsymphase == 0)
          {
              plsymphase = 1;
              plsyma.CrossFade("up");
              chaira.CrossFade("down");
              plsyma.wrapMode = WrapMode.Once;
              yield return new WaitForSeconds(0.833333f);  
          
              if (plsymphase == 1)
              {
                  plsyma.CrossFade("upidle2");
                  chaira.CrossFade("idle");
                  if (DoorsaOn == 1)
                  { 
                      doorsa.CrossFade("ldoorsidle");  
                      doorsa.wrapMode = WrapMode.Once;
                  }
                  if (ymasksengaged >= 2) {
                      ymaskhsa.CrossFade("idle");
                      ymaskhsa.wrapMode = WrapMode.Once;
                  }
                  plsyma.wrapMode = WrapMode.Once;
                  yield return new WaitForSeconds(8.4f);  
                  plsymphase = 0;
              }
          }
          
      }
     
          
      // Three seconds after the flag is claimed, one board rises for three seconds and then drops
      // back, so a new board can show about every 6 s while the trigger is held.
      if (KickLeftStatus == 0)
      {
          KickLeftStatus = 1;
          yield return new WaitForSeconds(3);  
      
          // The snapshot makes sure the board that rises is also the one lowered, even if
          // KickBoardNumber changes during the 3 s it is shown.
          KickBoardNumberOld = KickBoardNumber;
          Vector3 boardPosition;
          if (KickBoardNumberOld == 0) { boardPosition = KickLeft.position; boardPosition.y = KickLeft.position.y + 10000; KickLeft.position = boardPosition; }
          if (KickBoardNumberOld == 1) { boardPosition = KickLeft2.position; boardPosition.y = KickLeft2.position.y + 10000; KickLeft2.position = boardPosition; }
          if (KickBoardNumberOld == 2) { boardPosition = KickRight.position; boardPosition.y = KickRight.position.y + 10000; KickRight.position = boardPosition; }
          if (KickBoardNumberOld == 3) { boardPosition = PickCap.position; boardPosition.y = PickCap.position.y + 10000; PickCap.position = boardPosition; }
          if (KickBoardNumberOld == 4) { boardPosition = DirtyTrick.position; boardPosition.y = DirtyTrick.position.y + 10000; DirtyTrick.position = boardPosition; }
          yield return new WaitForSeconds(3);  
      
      
          // Lowering by the same 10000 undoes the raise exactly; an index outside 0 to 4 moves
          // nothing but still uses the full 6 s.
          if (KickBoardNumberOld == 0) { boardPosition = KickLeft.position; boardPosition.y = KickLeft.position.y - 10000; KickLeft.position = boardPosition; }
          if (KickBoardNumberOld == 1) { boardPosition = KickLeft2.position; boardPosition.y = KickLeft2.position.y - 10000; KickLeft2.position = boardPosition; }
          if (KickBoardNumberOld == 2) { boardPosition = KickRight.position; boardPosition.y = KickRight.position.y - 10000; KickRight.position = boardPosition; }
          if (KickBoardNumberOld == 3) { boardPosition = PickCap.position; boardPosition.y = PickCap.position.y - 10000; PickCap.position = boardPosition; }
          if (KickBoardNumberOld == 4) { boardPosition = DirtyTrick.position; boardPosition.y = DirtyTrick.position.y - 10000; DirtyTrick.position = boardPosition; }
          KickLeftStatus = 0;
      }
   }

   public void Main()
   {
   }
}
