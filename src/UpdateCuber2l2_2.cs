/*
 * Sets up one scene's state: Unity calls Start once, and it copies the luggage maxima into the
 * live counts and saves the player's height and several marker and cap positions. It then hides
 * the action markers, the orange life bar, the cap, the six luggage objects and, in one case, the
 * yellow life bar, by moving them far below the scene. PlayAudioClip plays a clip from a temporary
 * object that is destroyed after the clip's length. OnTriggerStay raises the timeron flag while
 * another collider stays in the trigger and lowers it after a short wait.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class UpdateCuber2l2_2 : MonoBehaviour {
	public AudioClip AudioClip1;
	public AudioClip AudioClip2;
	public AudioClip AudioClip3;
	/// <summary>
	/// Set to 1 at the start of each OnTriggerStay coroutine and back to 0 when that coroutine's
	/// wait ends, so it reads 1 only between those two steps.
	/// </summary>
	public int timeron = 0;
	public int i78 = 0;
	/// <summary>
	/// Only the value 0 makes Start hide the yellow life bar; any other value leaves it where the
	/// scene placed it.
	/// </summary>
	public int IsLuggageFileVersion = 0;
	public int IsLuggageProcessed = 0;
	public int AreTongsTaken = 0;
	public Transform  tongs;
	public Transform  tobjl;
	public Transform  tobjr;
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
	public Transform  lugdeathleft;
	public Transform  lugdeathright;
	public int MHdied = -2;
	public int HSdied = -2;
	/// <summary>
	/// The value set here does not last: Start overwrites both counts with the integer maxima, so
	/// with LugCountHSMAX 5 the count starts at 5.0, not 5.1.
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
	public Animation lug6a;
	public Transform  lug1;
	public Transform  lug2;
	public Transform  lug3;
	public Transform  lug4;
	public Transform  lug5;
	public Transform  lug6;
	public float lugkoef = 0.1f; //koeficient po skorosti
	public int luggagefightengaged = 1;
	public int hslugengage = 0;
	public int hslugengageold = 0;
	public int hstriggerphase = 8;
	public Transform  lugpos1;
	public Transform  lugpos2;
	public Transform  lugpos3;
	public Transform  lugposaleft1;
	public Transform  lugposaleft2;
	public Transform  lugposaleft3;
	public Transform  lugposaleft4;
	public Transform  lugposaleft5;
	public Transform  lugotvodright1;
	public Transform  lugotvodright2;
	public Transform  lugotvodright3;
	public Transform  lugotvodleft1;
	public Transform  lugotvodleft2;
	public Transform  lugotvodleft3;
	public int otvi = 0;
	public int otvni = 15;
	public int otvni0 = 15;
	public float otvtime = 1.1f;
	public float otvtime0 = 1.1f;
	public Transform  lugposaright1;
	public Transform  lugposaright2;
	public Transform  lugposaright3;
	public Transform  lugposaright4;
	public Transform  lugposaright5;
	public int hsphase = -1;
	public Animation hsanime;
	public Transform  hshead;
	public float  hsheadx = 0.1f;
	public float  hsheady = 0.1f;
	public float  hsheadz = 0.1f;
	public Transform  cappath1;
	public Transform  cappath2;
    public Transform  cappath3;
	public Animation mhanime;
	public float PlayerYOld = 0.1f;
	public Transform  SpaceSpyLeftHandMarker;
	public Transform  SpaceSpyRightHandMarker;
	public Transform  capzero;
	public int IsCapAttachedToHand = 0;
	public Transform  belt;
	public Transform  beltmarker;
	public Transform  Player;
	public int SpaceSpyPhaseOld = 0;
	public int PolicemanCount1 = 0;
	public int PolicemanCount2 = 0;
	public Transform  lifebar;
	public Transform  lifebarin;
	public Transform  lifebarorange;
	public Transform  lifebarorangein;
	public float lifebarorangeDelta = 0.1f;
	public Transform  lifebaryel;
	public Transform  lifebaryelin;
	public int lifebardisappearanceprocess = 0;
    public Transform  headmarker; //markery sverkhu u golov
	public float headmarkerfirstx = 0.1f;
	public Transform  mhheadmarker;
	public float mhheadmarkerfirstx = 0.1f;
	public Transform  hsheadmarker;
	public float hsheadmarkerfirstx = 0.1f;
	public StartMENUGUIr2game1camera PlayerRelativeControlScript;
	public int IsKickProcessing = 0;
    public Transform  TakeLug; //markery dlya vyzova napadeniya luggage
	public Transform  KickLeft; 
	public Transform  KickRight;
	public Transform  DirtyTrick;
	public Transform  PickCap;
	public Transform  ThrowCap;
	public int KickBoardNumberOld = 0;
	public int KickBoardNumber = 0;
	public int KickLeftStatus = 0;
	public int PolicemanPhase = -1;
	public int EnteringSecond = 0;
	public Animation Policemananime;
	public Transform  cap;
	public Transform  capleft;
	public Transform  pollefthadmarker;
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
	/// <summary>
	/// Each call makes its own GameObject, so sounds can overlap. The clip must be non-null,
	/// because its length sets how long the object lives.
	/// </summary>
	public AudioSource PlayAudioClip (AudioClip clip, Vector3 position, float volume)
			{
				GameObject soudObj = new GameObject ("One shot audio"); 
				soudObj.transform.position = position; 
				AudioSource asource = (AudioSource) soudObj.AddComponent (typeof(AudioSource));
				// A rolloff factor of 0 keeps the volume the same at any distance from the
				// listener, so position changes only the stereo placement.
				asource.rolloffFactor = 0;
				asource.clip = clip; 
				asource.volume = volume; 
				asource.Play (); 
				// The delayed Destroy removes the object and its source after one play of the
				// clip, so the returned AudioSource is only usable until then.
				Destroy (soudObj, clip.length); 
				return asource; 
			} 
	/// <summary>
	/// Unity runs this as a coroutine on each physics step while another collider stays inside this
	/// trigger. A new call can set the flag again before an earlier call clears it.
	/// </summary>
	public IEnumerator OnTriggerStay(Collider other){
timeron=1;
		yield return new WaitForSeconds (0.00001f);
timeron=0;
	}
#region=== storona #01 MH ===
public void Start () 
{//UpdateCuber2l2_2.js:1
	//Lug count init
	LugCountHS = LugCountHSMAX;
	LugCountMH = LugCountMHMAX;
	//Player up-down move control init
	PlayerYOld = Player.position.y;
	//=== Markery Vrazheskikh dejstvij pod tenzoj
	float tempy;
	Vector3 temppos;
	// The same four steps repeat for each marker: read y, subtract 10000, and write the position
	// back with x and z unchanged. The marker keeps its offset, so y 2.5 becomes -9997.5.
	tempy = KickRight.position.y-10000;
	temppos = KickRight.position;
	temppos.y =tempy;
	KickRight.position = temppos;
	tempy = KickLeft.position.y-10000;
	temppos = KickLeft.position;
	temppos.y =tempy;
	KickLeft.position = temppos;
	tempy = DirtyTrick.position.y-10000;
	temppos = DirtyTrick.position;
	temppos.y =tempy;
	DirtyTrick.position = temppos;
	tempy = PickCap.position.y-10000;
	temppos = PickCap.position;
	temppos.y =tempy;
	PickCap.position = temppos;
	tempy = ThrowCap.position.y-10000;
	temppos = ThrowCap.position;
	temppos.y =tempy;
	ThrowCap.position = temppos;
	tempy = TakeLug.position.y-10000;
	temppos = TakeLug.position;
	temppos.y =tempy;
	TakeLug.position = temppos;
	//=== Markery ch.10 dlya mesta appeara napravlennoj strely (base za mhheadmarker)
	headmarkerfirstx = headmarker.position.x;
	mhheadmarkerfirstx = mhheadmarker.position.x;		
	hsheadmarkerfirstx = hsheadmarker.position.x;			
	// The cap's coordinates must be saved before the cap is moved down below; reversing the order
	// would store the hidden position instead.
	caprx = cap.position.x;			
	capry = cap.position.y;			
	caprz = cap.position.z;		
	//=== Remove Lifebar Orange of Screen
	tempy = lifebarorange.position.y-10000;
	temppos = lifebarorange.position;
	temppos.y =tempy;
	lifebarorange.position = temppos;	
	//=== Remove Lifebar Yel of Screen only in File version 0
	if (IsLuggageFileVersion==0)
	{
	tempy = lifebaryel.position.y-10000;
	temppos = lifebaryel.position;
	temppos.y =tempy;
	lifebaryel.position = temppos;	
	}	
	//Remove CapMiddle of Policeman from Screen
	tempy = cap.position.y-10000;
	temppos = cap.position;
	temppos.y =tempy;
	cap.position = temppos;	
	// Unlike the markers, the luggage is set to an absolute y of -10000 rather than shifted down.
	// Its scene height is therefore lost: lug1 at y 3 ends at -10000, not -9997.
	tempy=-10000;
	temppos = lug1.position;
	temppos.y=tempy;
	lug1.position=temppos;
	tempy=-10000;
	temppos = lug2.position;
	temppos.y=tempy;
	lug2.position=temppos;
	tempy=-10000;
	temppos = lug3.position;
	temppos.y=tempy;
	lug3.position=temppos;
	tempy=-10000;
	temppos = lug4.position;
	temppos.y=tempy;
	lug4.position=temppos;
	tempy=-10000;
	temppos = lug5.position;
	temppos.y=tempy;
	lug5.position=temppos;
	tempy=-10000;
	temppos = lug6.position;
	temppos.y=tempy;
	lug6.position=temppos;	
}//EOF void Start<* *>
/// <summary>
/// An empty public method named Main; nothing in the class calls it.
/// </summary>
public void Main () 
{
}//EOF UpdateCuber2l2_2.js:1
#endregion //====================================
}//EOF class UpdateCuber2l2_2 <* *>
