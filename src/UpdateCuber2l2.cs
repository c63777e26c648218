/*
 * A Unity component that holds many inspector-set references and counters for luggage, caps, life
 * bars, action prompts and animations. The constructor gives the fields their starting values.
 * Start then copies the luggage maxima into the live counts, records the starting positions of the
 * head markers and the cap, and moves the prompts, the cap, the orange life bar (and the yellow
 * one when IsLuggageFileVersion is 0) and the six luggage transforms far below the scene.
 * PlayAudioClip2 plays a clip from a temporary object. OnTriggerStay hands its coroutine to a
 * nested generator, which keeps only a reference back to this component.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;

[Serializable()]
public partial class UpdateCuber2l2 : MonoBehaviour
{
	public AudioClip AudioClip1;
	public AudioClip AudioClip2;
	public AudioClip AudioClip3;
	public AudioClip AudioClip4;
	public AudioClip AudioClip5;
	public AudioClip AudioClip6;
	public int timeron;
	public int caponhold;
	public int i78;
	public int IsLuggageFileVersion;
	public int IsLuggageProcessed;
	public int AreTongsTaken;
	public Transform tongs;
	public Transform tobjl;
	public Transform tobjr;
	public int ti;
	public int tni;
	public float ttime;
	public float tdelta;
	public int tprocessed;
	public Animation plsyma;
	public Animation chaira;
	public Animation doorsa;
	public int DoorsaOn;
	public int plsymphase;
	public Transform lugdeathleft;
	public Transform lugdeathright;
	public int MHdied;
	public int HSdied;
	public float LugCountHS;
	public float LugCountMH;
	public int LugCountHSMAX;
	public int LugCountMHMAX;
	public int uniphase;
	public int unii;
	public int unini;
	public float unitime;
	public int lug1onroad;
	public int lug1renewable;
	public int lug2onroad;
	public int lug2renewable;
	public int lug3onroad;
	public int lug3renewable;
	public int lug4onroad;
	public int lug4renewable;
	public int lug5onroad;
	public int lug5renewable;
	public int lug6onroad;
	public int lug6renewable;
	public Animation lug1a;
	public Animation lug2a;
	public Animation lug3a;
	public Animation lug4a;
	public Animation lug5a;
	public Animation lug6a;
	public Transform lug1;
	public Transform lug2;
	public Transform lug3;
	public Transform lug4;
	public Transform lug5;
	public Transform lug6;
	public float lugkoef;
	public int luggagefightengaged;
	public int hslugengage;
	public int hslugengageold;
	public int hstriggerphase;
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
	public int otvi;
	public int otvni;
	public int otvni0;
	public float otvtime;
	public float otvtime0;
	public Transform lugposaright1;
	public Transform lugposaright2;
	public Transform lugposaright3;
	public Transform lugposaright4;
	public Transform lugposaright5;
	public int hsphase;
	public Animation hsanime;
	public Transform hshead;
	public float hsheadx;
	public float hsheady;
	public float hsheadz;
	public Transform cappath1;
	public Transform cappath2;
	public Transform cappath3;
	public Animation mhanime;
	public float PlayerYOld;
	public Transform SpaceSpyLeftHandMarker;
	public Transform SpaceSpyRightHandMarker;
	public Transform capzero;
	public int IsCapAttachedToHand;
	public Transform belt;
	public Transform beltmarker;
	public Transform Player;
	public int SpaceSpyPhaseOld;
	public int PolicemanCount1;
	public int PolicemanCount2;
	public Transform lifebar;
	public Transform lifebarin;
	public Transform lifebarorange;
	public Transform lifebarorangein;
	public float lifebarorangeDelta;
	public Transform lifebaryel;
	public Transform lifebaryelin;
	public int lifebardisappearanceprocess;
	public Transform headmarker;
	public float headmarkerfirstx;
	public Transform mhheadmarker;
	public float mhheadmarkerfirstx;
	public Transform hsheadmarker;
	public float hsheadmarkerfirstx;
	public StartMENUGUIr2game1camera PlayerRelativeControlScript;
	public int IsKickProcessing;
	public Transform TakeLug;
	public Transform KickLeft;
	public Transform KickRight;
	public Transform DirtyTrick;
	public Transform PickCap;
	public Transform ThrowCap;
	public int KickBoardNumberOld;
	public int KickBoardNumber;
	public int KickLeftStatus;
	public int PolicemanPhase;
	public int EnteringSecond;
	public Animation Policemananime;
	public Transform cap;
	public Transform capleft;
	public Transform pollefthadmarker;
	public float caprx;
	public float capry;
	public float caprz;
	public float headx;
	public float heady;
	public float headz;
	public int i;
	public int ni;
	public int newphase;
	public int newphaseisproc;
	public int iproc;
	
	/// <summary>
	/// Sets defaults before Unity loads serialized inspector values, which can replace any of these
	/// public fields afterwards.
	/// </summary>
	public UpdateCuber2l2()
	{
		this.timeron = 0;
		this.caponhold = 1;
		this.i78 = 0;
		this.IsLuggageFileVersion = 0;
		this.IsLuggageProcessed = 0;
		this.AreTongsTaken = 0;
		this.ti = 0;
		this.tni = 10;
		this.ttime = 2.10f;
		this.tdelta = 0.7f;
		this.tprocessed = 0;
		this.DoorsaOn = 0;
		this.plsymphase = 0;
		this.MHdied = - 2;
		this.HSdied = - 2;
		// These float defaults are replaced in Start by LugCountHSMAX and LugCountMHMAX, so 5.10f
		// only lasts until Start runs.
		this.LugCountHS = 5.10f;
		this.LugCountMH = 5.10f;
		this.LugCountHSMAX = 5;
		this.LugCountMHMAX = 5;
		this.uniphase = - 2;
		this.unii = 0;
		this.unini = 30;
		this.unitime = 2.10f;
		this.lug1onroad = 0;
		this.lug1renewable = 1;
		this.lug2onroad = 0;
		this.lug2renewable = 1;
		this.lug3onroad = 0;
		this.lug3renewable = 1;
		this.lug4onroad = 0;
		this.lug4renewable = 1;
		this.lug5onroad = 0;
		this.lug5renewable = 1;
		this.lug6onroad = 0;
		this.lug6renewable = 1;
		this.lugkoef = 0.10f;
		this.luggagefightengaged = 1;
		this.hslugengage = 0;
		this.hslugengageold = 0;
		this.hstriggerphase = 8;
		this.otvi = 0;
		this.otvni = 15;
		this.otvni0 = 15;
		this.otvtime = 1.10f;
		this.otvtime0 = 1.10f;
		this.hsphase = - 1;
		this.hsheadx = 0.10f;
		this.hsheady = 0.10f;
		this.hsheadz = 0.10f;
		this.PlayerYOld = 0.10f;
		this.IsCapAttachedToHand = 0;
		this.SpaceSpyPhaseOld = 0;
		this.PolicemanCount1 = 0;
		this.PolicemanCount2 = 0;
		this.lifebarorangeDelta = 0.10f;
		this.lifebardisappearanceprocess = 0;
		this.headmarkerfirstx = 0.10f;
		this.mhheadmarkerfirstx = 0.10f;
		this.hsheadmarkerfirstx = 0.10f;
		this.IsKickProcessing = 0;
		this.KickBoardNumberOld = 0;
		this.KickBoardNumber = 0;
		this.KickLeftStatus = 0;
		this.PolicemanPhase = - 1;
		this.EnteringSecond = 0;
		this.caprx = 0.10f;
		this.capry = 0.10f;
		this.caprz = 0.10f;
		this.headx = 0.10f;
		this.heady = 0.10f;
		this.headz = 0.10f;
		this.i = 0;
		this.ni = 5;
		this.newphase = 0;
		this.newphaseisproc = 0;
		this.iproc = 0;
	}
	
	/// <summary>
	/// Builds a throwaway GameObject at the given position, gives it an AudioSource and starts the
	/// clip; clip must not be null, because its length sets when the object is destroyed.
	/// </summary>
	public AudioSource PlayAudioClip2(AudioClip clip, Vector3 position, float volume)
	{
		GameObject go = new GameObject("One shot audio");
		go.transform.position = position;
		AudioSource source = ((AudioSource) go.AddComponent(typeof(AudioSource)));
		// A rolloff factor of 0 stops the volume from fading with distance from the listener, so
		// the clip sounds the same wherever position is.
		source.rolloffFactor = 0f;
		source.clip = clip;
		source.volume = volume;
		source.Play();
		// The object is destroyed clip.length seconds after playback starts, so the AudioSource
		// this returns becomes unusable after that; a clip of 2.5 seconds leaves the source alive
		// for 2.5 seconds.
		UnityEngine.Object.Destroy(go, clip.length);
		return source;
	}
	
	/// <summary>
	/// Unity calls OnTriggerStay on each physics step while another collider stays inside this
	/// trigger, and a returned IEnumerator is run as a coroutine, so several runs can overlap.
	/// </summary>
	public IEnumerator OnTriggerStay(Collider other)
	{
		// The generator only holds the owner; each call builds a new Enumerator, so runs share
		// this component's fields and no state of their own.
		return new UpdateCuber2l2.OnTriggerStayGenerator(this).GetEnumerator();
	}
	
	public void Start()
	{
		// The int maxima convert to float, so with the default LugCountHSMAX of 5 the live count
		// starts at exactly 5.0.
		this.LugCountHS = this.LugCountHSMAX;
		this.LugCountMH = this.LugCountMHMAX;
		// Stores the player's starting height for code that compares it later.
		PlayerYOld = Player.position.y;
		// Transform.position returns a copy of the struct, so each block reads it, changes y and
		// assigns it back; changing the copy alone would not move the object.
		Vector3 position = KickRight.position;
		position.y -= 10000f;
		KickRight.position = position;
		position = KickLeft.position;
		position.y -= 10000f;
		KickLeft.position = position;
		position = DirtyTrick.position;
		position.y -= 10000f;
		DirtyTrick.position = position;
		position = PickCap.position;
		position.y -= 10000f;
		PickCap.position = position;
		position = ThrowCap.position;
		position.y -= 10000f;
		ThrowCap.position = position;
		position = TakeLug.position;
		position.y -= 10000f;
		TakeLug.position = position;
		// The starting x of each head marker is read here, before anything else moves, so later
		// code has a fixed reference point.
		this.headmarkerfirstx = headmarker.position.x;
		this.mhheadmarkerfirstx = mhheadmarker.position.x;
		this.hsheadmarkerfirstx = hsheadmarker.position.x;
		// The cap's original coordinates are saved before the cap is moved down below, so this
		// must stay ahead of that move or the saved values would be about 10000 units too low.
		this.caprx = cap.position.x;
		this.capry = cap.position.y;
		this.caprz = cap.position.z;
		position = lifebarorange.position;
		position.y -= 10000f;
		lifebarorange.position = position;
		// With the default IsLuggageFileVersion of 0 the yellow life bar is moved down too; a
		// nonzero value set in the inspector leaves it where it is.
		if (this.IsLuggageFileVersion == 0)
		{
			position = lifebaryel.position;
			position.y -= 10000f;
			lifebaryel.position = position;
		}
		position = cap.position;
		position.y -= 10000f;
		cap.position = position;
		// Each luggage piece gets the absolute height -10000 instead of a subtraction, so its
		// final y does not depend on where it started: a piece at y 3 ends at -10000, while a
		// prompt at y 3 ends at -9997.
		position = lug1.position;
		position.y = -10000f;
		lug1.position = position;
		position = lug2.position;
		position.y = -10000f;
		lug2.position = position;
		position = lug3.position;
		position.y = -10000f;
		lug3.position = position;
		position = lug4.position;
		position.y = -10000f;
		lug4.position = position;
		position = lug5.position;
		position.y = -10000f;
		lug5.position = position;
		position = lug6.position;
		position.y = -10000f;
		lug6.position = position;
	}
	
	public void Main()
	{
	}
	
	[Serializable()]
	internal sealed partial class OnTriggerStayGenerator : GenericGenerator<WaitForSeconds>
	{
		/// <summary>
		/// The component whose fields the coroutine reads and writes; the generator keeps no other
		/// state.
		/// </summary>
		internal UpdateCuber2l2 owner;
		
		public OnTriggerStayGenerator(UpdateCuber2l2 self_)
		{
			this.owner = self_;
		}
		
		/// <summary>
		/// Each call returns a new Enumerator bound to the same owner, so every trigger contact
		/// starts a separate run over shared fields.
		/// </summary>
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new UpdateCuber2l2.OnTriggerStayGenerator.Enumerator(this.owner);
		}
	}
}
