/*
 * Runs a set of timed scene effects for as long as a collider stays inside this object's trigger.
 * The effects are: an up-then-idle animation sequence on several Animation components, a camera
 * shake, a chase through five lights, and a brief showing of one of two kick boards. It also draws
 * a restart button once MHdied is 1. Unity may run OnTriggerStay every physics step, and each call
 * starts a new coroutine, so each effect is guarded by an int status field that a later call sees
 * as busy and skips. Start hides the lights and boards that these coroutines later reveal.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class UpdateCuber2l2_4 : MonoBehaviour
{
    public float Playery = 1.01f;
    public int isfin = 0;
    public Font Font7;
    /// <summary>
    /// Camera shake gate: OnTriggerStay shakes only when this is 1, holds it at 2 for the whole
    /// shake, and restores 1 afterwards, so overlapping trigger calls don't stack shakes.
    /// </summary>
    public int camshakeengaged = 0;
    /// <summary>
    /// Total x offset of one shake; it is applied in csn equal steps and then removed in csn steps.
    /// </summary>
    public float csx = 0.1f;
    public float csy = 0.1f;
    /// <summary>
    /// Duration in seconds of each half of the shake; each step waits cst / csn.
    /// </summary>
    public float cst = 0.3f;
    public Transform cam;
    public int csi = 0;
    /// <summary>
    /// Number of steps per half of the shake. With csn = 5, csx = 0.1 and cst = 0.3, each step
    /// moves 0.02 units and waits 0.06 s, so a full shake takes 0.6 s. If csn is 0 or less, both
    /// loops are skipped and the camera doesn't move.
    /// </summary>
    public int csn = 5;
    public Light Light1;
    public Light Light2;
    public Light Light3;
    public Light Light4;
    public Light Light5;
    /// <summary>
    /// Light chase gate: 1 arms it, 2 while it runs, and it is reset to 1 at the end; any other
    /// value skips it.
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
    /// <summary>
    /// Only read when the second up sequence reaches its idle stage; a value of 2 or more also
    /// switches ymaskhsa to its idle clip.
    /// </summary>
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
    /// When this is 2, each trigger call sets DoorsaOn and may run the second up sequence, which
    /// also animates chaira.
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
    /// Once 1, either up sequence also puts doorsa into its clamped "ldoorsidle" clip. In this file
    /// it is only set by the IsLuggageFileVersion == 2 branch.
    /// </summary>
    public int DoorsaOn = 0;
    /// <summary>
    /// Shared by both up sequences: 0 is idle, 1 is running. The value returns to 0 only after the
    /// full 0.83 s plus 8.4 s have passed, so at most one up sequence runs at a time.
    /// </summary>
    public int plsymphase = 0;
    public Transform lugdeathleft;
    public Transform lugdeathright;
    /// <summary>
    /// When this equals 1, OnGUI shows the restart button. The starting value of -2 keeps it
    /// hidden.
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
    /// <summary>
    /// KickLeft and KickLeft2 are lowered 10000 units in Start. OnTriggerStay raises one of them
    /// back by the same amount for 3 seconds.
    /// </summary>
    public Transform KickLeft;
    public Transform KickLeft2;
    public Transform KickRight;
    public Transform DirtyTrick;
    public Transform PickCap;
    public Transform ThrowCap;
    public int KickBoardNumberOld = 0;
    /// <summary>
    /// Chooses which board the kick coroutine shows: 0 for KickLeft, 1 for KickLeft2. Any other
    /// value shows neither, but the coroutine still holds KickLeftStatus for 6 s.
    /// </summary>
    public int KickBoardNumber = 0;
    /// <summary>
    /// Kick coroutine gate: 0 is idle, 1 is busy, covering the full 3 s delay and the 3 s display.
    /// </summary>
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
    /// Time each of the five lights stays lit. At 0.11 s the chase takes 0.55 s.
    /// </summary>
    public float lightstime = 0.11f;
    public Transform keyu;
    public Transform keyt;
    public float ulevel = 0.1f;
    public float tlevel = 0.1f;
    public int ualonemode = 1;
    public int talonemode = 0;
    /// <summary>
    /// The button's Rect starts at the screen centre and is half the screen wide, so it reaches the
    /// right edge. Pressing it reloads the "r2e2game_1" scene by name.
    /// </summary>
    public void OnGUI()
    {
        if ((MHdied == 1) && (GUI.Button(new Rect(Screen.width / 2, Screen.height / 2, Screen.width * 0.5f, Screen.height * 0.31111112f), "You are dead... \n\n(Touch to restart)")))
        {
            Application.LoadLevel("r2e2game_1");
        }
    }
    /// <summary>
    /// Runs as a coroutine, and its blocks run one after another within each call. Because a first
    /// up sequence here holds the coroutine for about 9.2 s, this call reaches the shake, lights
    /// and kick blocks only afterwards. Calls that arrive meanwhile find plsymphase at 1, skip that
    /// block, and reach the later effects at once.
    /// </summary>
    public System.Collections.IEnumerator OnTriggerStay(Collider other)
    {
        if (plsymphase == 0)
        {
            plsymphase = 1;
            plsyma.CrossFade("up");
            plsyma.wrapMode = WrapMode.ClampForever;
            yield return new WaitForSeconds(0.833333f);
            // The sequence continues only if the phase is still 1 after the "up" clip's wait. If
            // the phase was changed during the wait, the idle stage and its reset to 0 are
            // skipped.
            if (plsymphase == 1)
            {
                plsyma.CrossFade("upidle2");
                if (DoorsaOn == 1)
                {
                    doorsa.CrossFade("ldoorsidle");
                    doorsa.wrapMode = WrapMode.ClampForever;
                }
                plsyma.wrapMode = WrapMode.ClampForever;
                yield return new WaitForSeconds(8.4f);
                plsymphase = 0;
            }
        }
        if (camshakeengaged == 1)
        {
            camshakeengaged = 2;
            csi = 0;
            while (csi < csn)
            {
                // The x and y offsets are applied in two assignments, each reading the current
                // camera position. Moving back out by the same per-step amounts in the second loop
                // returns the camera to its start, apart from float rounding.
                cam.position = new Vector3(cam.position.x + csx / csn, cam.position.y, cam.position.z);
                cam.position = new Vector3(cam.position.x, cam.position.y + csy / csn, cam.position.z);
                yield return new WaitForSeconds(cst / csn);
                ++csi;
            }
            csi = 0;
            while (csi < csn)
            {
                cam.position = new Vector3(cam.position.x - csx / csn, cam.position.y, cam.position.z);
                cam.position = new Vector3(cam.position.x, cam.position.y - csy / csn, cam.position.z);
                yield return new WaitForSeconds(cst / csn);
                ++csi;
            }
            camshakeengaged = 1;
        }
        // This int is converted to float on assignment. Each light is set to 8, then back to 0
        // before the next one is lit, so only one light is on at any moment.
        var litIntensity = 8;
        if (islightson == 1)
        {
            islightson = 2;
            Light1.intensity = litIntensity;
            yield return new WaitForSeconds(lightstime);
            Light1.intensity = 0;
            Light2.intensity = litIntensity;
            yield return new WaitForSeconds(lightstime);
            Light2.intensity = 0;
            Light3.intensity = litIntensity;
            yield return new WaitForSeconds(lightstime);
            Light3.intensity = 0;
            Light4.intensity = litIntensity;
            yield return new WaitForSeconds(lightstime);
            Light4.intensity = 0;
            Light5.intensity = litIntensity;
            yield return new WaitForSeconds(lightstime);
            Light5.intensity = 0;
            islightson = 1;
        }
        if (IsLuggageFileVersion == 2)
        {
            // Set before the phase check, so the door idle also applies to any later first-block
            // sequence. When the first block of this same call has just finished, it has reset
            // plsymphase to 0, so this block can then start a second sequence right away.
            DoorsaOn = 1;
            if (plsymphase == 0)
            {
                plsymphase = 1;
                plsyma.CrossFade("up");
                chaira.CrossFade("down");
                plsyma.wrapMode = WrapMode.ClampForever;
                yield return new WaitForSeconds(0.833333f);
                if (plsymphase == 1)
                {
                    plsyma.CrossFade("upidle2");
                    chaira.CrossFade("idle");
                    if (DoorsaOn == 1)
                    {
                        doorsa.CrossFade("ldoorsidle");
                        doorsa.wrapMode = WrapMode.ClampForever;
                    }
                    if (ymasksengaged >= 2)
                    {
                        ymaskhsa.CrossFade("idle");
                        ymaskhsa.wrapMode = WrapMode.ClampForever;
                    }
                    plsyma.wrapMode = WrapMode.ClampForever;
                    yield return new WaitForSeconds(8.4f);
                    plsymphase = 0;
                }
            }
        }
        if (KickLeftStatus == 0)
        {
            KickLeftStatus = 1;
            // The board index is read only after the first 3 s wait, and it is copied into
            // KickBoardNumberOld. That way the same board is lowered again even if KickBoardNumber
            // changes during the 3 s display.
            yield return new WaitForSeconds(3);
            KickBoardNumberOld = KickBoardNumber;
            if (KickBoardNumberOld == 0)
            {
                // Adding 10000 undoes the offset applied in Start, putting the board back at its
                // placed height.
                KickLeft.position = new Vector3(KickLeft.position.x, KickLeft.position.y + 10000, KickLeft.position.z);
            }
            if (KickBoardNumberOld == 1)
            {
                KickLeft2.position = new Vector3(KickLeft2.position.x, KickLeft2.position.y + 10000, KickLeft2.position.z);
            }
            yield return new WaitForSeconds(3);
            if (KickBoardNumberOld == 0)
            {
                KickLeft.position = new Vector3(KickLeft.position.x, KickLeft.position.y - 10000, KickLeft.position.z);
            }
            if (KickBoardNumberOld == 1)
            {
                KickLeft2.position = new Vector3(KickLeft2.position.x, KickLeft2.position.y - 10000, KickLeft2.position.z);
            }
            KickLeftStatus = 0;
        }
        // Waits one frame before the coroutine ends.
        yield return null;
    }
    public void Start()
    {
        // Starts every light off, so a light is lit only during the chase in OnTriggerStay.
        Light1.intensity = 0;
        Light2.intensity = 0;
        Light3.intensity = 0;
        Light4.intensity = 0;
        Light5.intensity = 0;
        // Both boards are sunk 10000 units out of view. The kick coroutine adds and then removes
        // exactly this amount, so Start must run before any trigger call for the board heights to
        // stay consistent.
        KickLeft.position = new Vector3(KickLeft.position.x, KickLeft.position.y - 10000, KickLeft.position.z);
        KickLeft2.position = new Vector3(KickLeft2.position.x, KickLeft2.position.y - 10000, KickLeft2.position.z);
    }
    public void Main()
    {
    }
}
