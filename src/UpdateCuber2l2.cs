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
	
	public UpdateCuber2l2()
	{
		this.timeron = 0;
		this.caponhold = 1;
		this.i78 = 0;
		this.IsLuggageFileVersion = 0;
		this.IsLuggageProcessed = 0;
		this.AreTongsTaken = 0;
		this.ti = 0;
		// tni steps of ttime and tdelta, and unini steps of unitime, set the length of these timed
		// sequences.
		this.tni = 10;
		this.ttime = (float) 2.10f;
		this.tdelta = (float) 0.7f;
		this.tprocessed = 0;
		this.DoorsaOn = 0;
		this.plsymphase = 0;
		// MHdied, HSdied and uniphase start at -2, and hsphase and PolicemanPhase start at -1.
		// These negative values are the phases before anything has happened.
		this.MHdied = - 2;
		this.HSdied = - 2;
		this.LugCountHS = (float) 5.10f;
		this.LugCountMH = (float) 5.10f;
		this.LugCountHSMAX = 5;
		this.LugCountMHMAX = 5;
		this.uniphase = - 2;
		this.unii = 0;
		this.unini = 30;
		this.unitime = (float) 2.10f;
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
		this.lugkoef = (float) 0.10f;
		this.luggagefightengaged = 1;
		this.hslugengage = 0;
		this.hslugengageold = 0;
		this.hstriggerphase = 8;
		this.otvi = 0;
		this.otvni = 15;
		this.otvni0 = 15;
		this.otvtime = (float) 1.10f;
		this.otvtime0 = (float) 1.10f;
		this.hsphase = - 1;
		this.hsheadx = (float) 0.10f;
		this.hsheady = (float) 0.10f;
		this.hsheadz = (float) 0.10f;
		this.PlayerYOld = (float) 0.10f;
		this.IsCapAttachedToHand = 0;
		this.SpaceSpyPhaseOld = 0;
		this.PolicemanCount1 = 0;
		this.PolicemanCount2 = 0;
		this.lifebarorangeDelta = (float) 0.10f;
		this.lifebardisappearanceprocess = 0;
		this.headmarkerfirstx = (float) 0.10f;
		this.mhheadmarkerfirstx = (float) 0.10f;
		this.hsheadmarkerfirstx = (float) 0.10f;
		this.IsKickProcessing = 0;
		this.KickBoardNumberOld = 0;
		this.KickBoardNumber = 0;
		this.KickLeftStatus = 0;
		this.PolicemanPhase = - 1;
		this.EnteringSecond = 0;
		this.caprx = (float) 0.10f;
		this.capry = (float) 0.10f;
		this.caprz = (float) 0.10f;
		this.headx = (float) 0.10f;
		this.heady = (float) 0.10f;
		this.headz = (float) 0.10f;
		this.i = 0;
		this.ni = 5;
		this.newphase = 0;
		this.newphaseisproc = 0;
		this.iproc = 0;
	}
	
	/// <summary>
	/// Plays a clip from a temporary object placed at position. A rolloff factor of 0 keeps the
	/// volume the same at any distance from the listener.
	/// </summary>
	public AudioSource PlayAudioClip2(AudioClip clip, Vector3 position, float volume)
	{
		GameObject go = new GameObject("One shot audio");
		go.transform.position = position;
		AudioSource source = ((AudioSource) go.AddComponent(typeof(AudioSource)));
		source.rolloffFactor = (float) 0;
		source.clip = clip;
		source.volume = volume;
		source.Play();
		// The object is destroyed after clip.length seconds, so the returned source only stays
		// valid until then. A null clip would throw here after the object already exists.
		UnityEngine.Object.Destroy(go, clip.length);
		return source;
	}
	
	/// <summary>
	/// Unity starts an IEnumerator-returning trigger callback as a coroutine on every physics step
	/// that another collider stays inside. A long stay can therefore leave several runs going at
	/// once.
	/// </summary>
	public IEnumerator OnTriggerStay(Collider other)
	{
		// The generator only holds the owner; each call builds a new Enumerator, so runs share
		// this component's fields and no state of their own.
		return new UpdateCuber2l2.OnTriggerStayGenerator(this).GetEnumerator();
	}
	
	public void Start()
	{
		// The float counters start equal to the MAX values, so the 5.10 set in the constructor is
		// replaced here whenever play starts.
		this.LugCountHS = this.LugCountHSMAX;
		this.LugCountMH = this.LugCountMHMAX;
		// Reads Player, so Player must be assigned before play starts or Start stops at this line.
		PlayerYOld = Player.position.y;
		// Unity returns position as a copy, so y is changed on a local Vector3 and written back.
		// Dropping 10000 units moves each button out of view while keeping its x and z, so adding
		// 10000 again restores it.
		float _20805 = (KickRight.position.y - 10000f);
		Vector3 _201201 = KickRight.position;
		float _201301 = (_201201.y = _20805);
		Vector3 _201302 = (KickRight.position = _201201);
		float _30805 = (KickLeft.position.y - 10000f);
		Vector3 _201203 = KickLeft.position;
		float _201303 = (_201203.y = _30805);
		Vector3 _201304 = (KickLeft.position = _201203);
		float _40805 = (DirtyTrick.position.y - 10000f);
		Vector3 _201205 = DirtyTrick.position;
		float _201305 = (_201205.y = _40805);
		Vector3 _201306 = (DirtyTrick.position = _201205);
		float _50805 = (PickCap.position.y - 10000f);
		Vector3 _201207 = PickCap.position;
		float _201307 = (_201207.y = _50805);
		Vector3 _201308 = (PickCap.position = _201207);
		float _60805 = (ThrowCap.position.y - 10000f);
		Vector3 _201209 = ThrowCap.position;
		float _201309 = (_201209.y = _60805);
		Vector3 _201310 = (ThrowCap.position = _201209);
		float _70808 = (TakeLug.position.y - 10000f);
		Vector3 _201212 = TakeLug.position;
		float _201311 = (_201212.y = _70808);
		Vector3 _201312 = (TakeLug.position = _201212);
		// Only the x of the three head markers is recorded, and it is read before anything below
		// is moved.
		this.headmarkerfirstx = headmarker.position.x;
		this.mhheadmarkerfirstx = mhheadmarker.position.x;
		this.hsheadmarkerfirstx = hsheadmarker.position.x;
		this.caprx = cap.position.x;
		this.capry = cap.position.y;
		this.caprz = cap.position.z;
		// The orange bar is lowered by the same 10000 offset; its start x and z are kept.
		float _20810 = (lifebarorange.position.y - 10000f);
		Vector3 _201214 = lifebarorange.position;
		float _201314 = (_201214.y = _20810);
		Vector3 _201315 = (lifebarorange.position = _201214);
		// The yellow bar is hidden only while IsLuggageFileVersion is 0. Any other value leaves it
		// where it was placed.
		if (this.IsLuggageFileVersion == 0)
		{
			float _20811 = (lifebaryel.position.y - 10000f);
			Vector3 _201215 = lifebaryel.position;
			float __7832 = (_201215.y = _20811);
			Vector3 _201330 = (lifebaryel.position = _201215);
		}
		// The cap's start position is recorded into caprx, capry and caprz above, before this
		// drop, so those fields keep the visible spot and not the lowered one.
		float _20812 = (cap.position.y - 10000f);
		Vector3 _201216 = cap.position;
		float _201316 = (_201216.y = _20812);
		Vector3 _201317 = (cap.position = _201216);
		// Each piece of luggage gets an absolute y of -10000 rather than a relative drop, so its
		// own start height is not kept. Bringing one back needs a target position rather than
		// adding 10000.
		int _20813 = -10000;
		Vector3 _201217 = lug1.position;
		float _201318 = (_201217.y = _20813);
		Vector3 _201319 = (lug1.position = _201217);
		int _20814 = -10000;
		Vector3 _201218 = lug2.position;
		float _201320 = (_201218.y = _20814);
		Vector3 _201321 = (lug2.position = _201218);
		int _20815 = -10000;
		Vector3 _201219 = lug3.position;
		float _201322 = (_201219.y = _20815);
		Vector3 _201323 = (lug3.position = _201219);
		int _20816 = -10000;
		Vector3 _201220 = lug4.position;
		float _201324 = (_201220.y = _20816);
		Vector3 _201325 = (lug4.position = _201220);
		int _20817 = -10000;
		Vector3 _201221 = lug5.position;
		float _201326 = (_201221.y = _20817);
		Vector3 _201327 = (lug5.position = _201221);
		int _20818 = -10000;
		Vector3 _201222 = lug6.position;
		float _201328 = (_201222.y = _20818);
		Vector3 _201329 = (lug6.position = _201222);
	}
	
	public void Main()
	{
	}
	
	[Serializable()]
	internal sealed partial class OnTriggerStayGenerator : GenericGenerator<WaitForSeconds>
	{
		internal UpdateCuber2l2 owner;
		
		public OnTriggerStayGenerator(UpdateCuber2l2 self_)
		{
			this.owner = self_;
		}
		
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new UpdateCuber2l2.OnTriggerStayGenerator.Enumerator(this.owner);
		}
	}
}
