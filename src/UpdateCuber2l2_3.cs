/*
 * Holds the Inspector-linked props, animations, sounds and phase counters for one scene script,
 * and sets up its starting state. Start hides most linked props, prompts and bars by moving them
 * 10000 units below where they were placed. It moves lug1 to lug4 to an absolute height of -10000
 * instead, and records several starting positions, some of which must be read before the props are
 * moved. OnTriggerStay runs the nested generator, which sets timeron to 1 after 4.1 seconds inside
 * a trigger. OnGUI shows a restart button once MHdied is 1, and PlayAudioClip plays a clip at a
 * point from a temporary object that removes itself when the clip ends.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang;

[System.Serializable]
public partial class UpdateCuber2l2_3 : MonoBehaviour {

	public AudioClip AudioClip1;
public AudioClip AudioClip2;
public AudioClip AudioClip3;
public AudioClip AudioClip4;
public AudioClip AudioClip5;
public AudioClip AudioClip6;
public AudioClip AudioClip7;
public AudioClip AudioClip8;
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
	/// <summary>
	/// Starts at 0 and is set to 1 by the OnTriggerStay coroutine 4.1 seconds after a stay begins.
	/// </summary>
	public int timeron = 0;
	public int i78 = 0;
	/// <summary>
	/// When left at 0, Start also hides lifebaryel; any other value leaves that bar where it was
	/// placed.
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
	public int DoorsaOn = 0;
	public int plsymphase = 0;
	public Transform lugdeathleft;
	public Transform lugdeathright;
	/// <summary>
	/// Starts at -2; only the value 1 makes OnGUI show the death and restart button.
	/// </summary>
	public int MHdied = -2;
	public int HSdied = -2;
	/// <summary>
	/// The 5.1 default is overwritten in Start by LugCountHSMAX, so with the default maximum of 5
	/// this holds 5.0 after Start.
	/// </summary>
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
	/// <summary>
	/// Set in Start from the Player's height at scene start.
	/// </summary>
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
	/// <summary>
	/// Start stores the x position of headmarker here, and the two fields below do the same for
	/// mhheadmarker and hsheadmarker.
	/// </summary>
	public float headmarkerfirstx = 0.1f;
	public Transform mhheadmarker;
	public float mhheadmarkerfirstx = 0.1f;
	public Transform hsheadmarker;
	public float hsheadmarkerfirstx = 0.1f;
	public StartMENUGUIr2game3camera PlayerRelativeControlScript;
	public int IsKickProcessing = 0;
	/// <summary>
	/// Start hides each of these prompt transforms by moving it 10000 units down.
	/// </summary>
	public Transform PickTheKey;
	public Transform Throughthetongs;
	public Transform TakeLug;
	public Transform KickLeft;
	public Transform KickRight;
	public Transform DirtyTrick;
	public Transform PickCap;
	public Transform ThrowCap;
	public int KickBoardNumberOld = 0;
	public int KickBoardNumber = 0;
	public int KickLeftStatus = 0;
	public int PolicemanPhase = -1;
	public int EnteringSecond = 0;
	public Animation Policemananime;
	public Transform cap;
	public Transform capleft;
	public Transform pollefthadmarker;
	/// <summary>
	/// Together with capry and caprz, this keeps the cap's placed position, which Start captures
	/// before it moves the cap down.
	/// </summary>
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
	/// Creates a temporary object at the given position so the sound can play there without this
	/// component owning an AudioSource.
	/// </summary>
	public AudioSource PlayAudioClip (AudioClip clip, Vector3 position, float volume ) { 
		GameObject go = new GameObject ("One shot audio");
			go.transform.position = position;
			AudioSource source = (AudioSource)go.AddComponent (typeof(AudioSource));
			// A rolloff factor of 0 keeps the volume from fading with distance from the listener,
			// so position does not change loudness.
			source.rolloffFactor = 0.0f;
			source.clip = clip;
			source.volume = volume;
			source.Play ();
			// Destruction is scheduled for the clip's length in seconds, so the clip must be
			// non-null; a 3-second clip removes the object 3 seconds after this call.
			Object.Destroy (go, clip.length);
			
			// The returned source lives on the temporary object and is destroyed along with it.
			return source; }

	public void  OnGUI (){
		if ((MHdied == 1)){
			// The rectangle starts at the screen centre and is half the screen wide and about
			// 0.311 of it high. At 1920x1080 that gives x 960, y 540, width 960 and height 336,
			// covering the right half from the middle down.
			if (GUI.Button(new Rect((Screen.width / 2), (Screen.height / 2), (Screen.width * .5f), (Screen.height * .31111112f)), "You are dead... \n\n(Touch to restart)")){
				// Loading the named scene replaces the current one, so the state in this component
				// is rebuilt from that scene.
				Application.LoadLevel("r2e2game_1");
			}
		}
	}
	
	/// <summary>
	/// Unity can run an OnTriggerStay that returns IEnumerator as a coroutine. The collider
	/// argument is not used.
	/// </summary>
	public IEnumerator  OnTriggerStay ( Collider other  ){
		// A fresh generator is built on every call. Unity calls OnTriggerStay on each physics step
		// while an overlap lasts, so several waits can run at once. Each one only writes 1 to
		// timeron, so repeated finishes have the same effect.
		return new UpdateCuber2l2_3.OnTriggerStayGenerator(this).GetEnumerator();}
    public void  Start (){
        // Vector3 is a struct, so each hidden object's position is copied, its y is lowered and
        // the copy is assigned back. A prompt placed at y 2.5 ends up at -9997.5.
        float PickTheKeyposy = PickTheKey.position.y - 10000;
        Vector3 local = PickTheKey.position;
        local.y = PickTheKeyposy;
        PickTheKey.position = local;
        float handkeyposy = handkey.position.y - 10000;
        Vector3 local2 = handkey.position;
        local2.y = handkeyposy;
        handkey.position = local2;
        float locuchemovingposy = locuchemovingt.position.y - 10000;
        Vector3 local3 = locuchemovingt.position;
        local3.y = locuchemovingposy;
        locuchemovingt.position = local3;
        float ymmhposy = ymmh.position.y - 10000;
        Vector3 local4 = ymmh.position;
        local4.y = ymmhposy;
        ymmh.position = local4;
        float Throughthetongsposy = Throughthetongs.position.y - 10000;
        Vector3 local5 = Throughthetongs.position;
        local5.y = Throughthetongsposy;
        Throughthetongs.position = local5;
        float kleshi2animeposy = kleshi2anime.position.y - 10000;
        Vector3 local6 = kleshi2anime.position;
        local6.y = kleshi2animeposy;
        kleshi2anime.position = local6;
        float lifebarplusredposy = lifebarplusred.position.y - 10000;
        Vector3 local7 = lifebarplusred.position;
        local7.y = lifebarplusredposy;
        lifebarplusred.position = local7;
        float syr1posy = syr1.position.y - 10000;
        Vector3 local8 = syr1.position;
        local8.y = syr1posy;
        syr1.position = local8;
        float syr2posy = syr2.position.y - 10000;
        Vector3 local9 = syr2.position;
        local9.y = syr2posy;
        syr2.position = local9;
        float machposy = mach.position.y - 10000;
        Vector3 local10 = mach.position;
        local10.y = machposy;
        mach.position = local10;
        float insccuthoseposy = insccuthose.position.y - 10000;
        Vector3 local11 = insccuthose.position;
        local11.y = insccuthoseposy;
        insccuthose.position = local11;
        float inscbrwposy = inscbrw.position.y - 10000;
        Vector3 local12 = inscbrw.position;
        local12.y = inscbrwposy;
        inscbrw.position = local12;
        float ymaskhsposy = ymaskhs.position.y - 10000;
        Vector3 local13 = ymaskhs.position;
        local13.y = ymaskhsposy;
        ymaskhs.position = local13;
        float ymaskpposy = ymaskp.position.y - 10000;
        Vector3 local14 = ymaskp.position;
        local14.y = ymaskpposy;
        ymaskp.position = local14;
        float ymaskphvostposy = ymaskphvost.position.y - 10000;
        Vector3 local15 = ymaskphvost.position;
        local15.y = ymaskphvostposy;
        ymaskphvost.position = local15;
        float oskolkiposy = oskolki.position.y - 10000;
        Vector3 local16 = oskolki.position;
        local16.y = oskolkiposy;
        oskolki.position = local16;
        float winbrokenposy = winbroken.position.y - 10000;
        Vector3 local17 = winbroken.position;
        local17.y = winbrokenposy;
        winbroken.position = local17;
        // The integer maximums are written into the float counters, resetting both to full at
        // scene start.
        LugCountHS = LugCountHSMAX;
        LugCountMH = LugCountMHMAX;
        // This captures the Player's starting height before any later frame can move the Player.
        PlayerYOld = Player.position.y;
        float KickRightposy = KickRight.position.y - 10000;
        Vector3 local18 = KickRight.position;
        local18.y = KickRightposy;
        KickRight.position = local18;
        float KickLeftposy = KickLeft.position.y - 10000;
        Vector3 local19 = KickLeft.position;
        local19.y = KickLeftposy;
        KickLeft.position = local19;
        float DirtyTrickposy = DirtyTrick.position.y - 10000;
        Vector3 local20 = DirtyTrick.position;
        local20.y = DirtyTrickposy;
        DirtyTrick.position = local20;
        float PickCapposy = PickCap.position.y - 10000;
        Vector3 local21 = PickCap.position;
        local21.y = PickCapposy;
        PickCap.position = local21;
        float ThrowCapposy = ThrowCap.position.y - 10000;
        Vector3 local22 = ThrowCap.position;
        local22.y = ThrowCapposy;
        ThrowCap.position = local22;
        float TakeLugposy = TakeLug.position.y - 10000;
        Vector3 local23 = TakeLug.position;
        local23.y = TakeLugposy;
        TakeLug.position = local23;
        headmarkerfirstx = headmarker.position.x;
        mhheadmarkerfirstx = mhheadmarker.position.x;
        hsheadmarkerfirstx = hsheadmarker.position.x;
        // These three reads must come before the cap is moved down below. Done afterwards, capry
        // would hold the lowered height.
        caprx = cap.position.x;
        capry = cap.position.y;
        caprz = cap.position.z;
        float lifebarorangeposy = lifebarorange.position.y - 10000;
        Vector3 local24 = lifebarorange.position;
        local24.y = lifebarorangeposy;
        lifebarorange.position = local24;
        // With the default 0, the yellow bar starts hidden along with the orange one.
        if (IsLuggageFileVersion == 0){
            float lifebaryelposy = lifebaryel.position.y - 10000;
            Vector3 local25 = lifebaryel.position;
            local25.y = lifebaryelposy;
            lifebaryel.position = local25;
        }
        float capposy = cap.position.y - 10000;
        Vector3 local26 = cap.position;
        local26.y = capposy;
        cap.position = local26;
        // Unlike the other objects, the luggage pieces are set to an absolute height of -10000
        // while keeping their x and z. lug5 is not moved here.
        float lug1posy = -10000f;
        Vector3 local27 = lug1.position;
        local27.y = lug1posy;
        lug1.position = local27;
        float lug2posy = -10000f;
        Vector3 local28 = lug2.position;
        local28.y = lug2posy;
        lug2.position = local28;
        float lug3posy = -10000f;
        Vector3 local29 = lug3.position;
        local29.y = lug3posy;
        lug3.position = local29;
        float lug4posy = -10000f;
        Vector3 local30 = lug4.position;
        local30.y = lug4posy;
        lug4.position = local30;
    }
    public void Main() {}
	[System.Serializable]
	internal sealed partial class OnTriggerStayGenerator : Boo.Lang.GenericGenerator<WaitForSeconds> {
		/// <summary>
		/// The component whose timeron field the enumerator writes.
		/// </summary>
		internal UpdateCuber2l2_3 owner;
		public OnTriggerStayGenerator(UpdateCuber2l2_3 self_) { owner = self_; }
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() { return new OnTriggerStayGenerator.Enumerator(owner); }
		/// <summary>
		/// Waits 4.1 s of the stay, then sets timeron 1.
		/// </summary>
		internal sealed class Enumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds> {
			internal UpdateCuber2l2_3 owner;
			public Enumerator(UpdateCuber2l2_3 self_) { owner = self_; }
			/// <summary>
			/// State 0 yields a 4.1-second wait and resumes in state 2. State 2 writes the flag and
			/// moves to 1. State 1, or any other value, falls through and returns false, which ends
			/// the coroutine.
			/// </summary>
			public override bool MoveNext() {
				switch (_state) {
					case 0: return Yield(2, new WaitForSeconds(4.1f));
					case 2: owner.timeron = 1; _state = 1; break;
				}
				return false;
			}
		}
	}
}
