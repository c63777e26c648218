/*
 * Drives a scripted scene in Unity from a trigger volume: Start hides many objects by dropping
 * them 10000 units on Y, and OnTriggerStay, run as a coroutine, steps through a series of timed
 * sequences. Each sequence is guarded by an integer flag. The flag is set to a busy value before
 * the first yield, so the copies of the coroutine Unity starts on later frames skip it, and it is
 * set to an end or reset value when the sequence finishes. Sequences pass control to each other by
 * writing one another's flags. Examples are the title chain, the elevator legs and the picture
 * slides, which other blocks restart by setting their flag back to 0. Objects are shown and hidden
 * only by adding and subtracting 10000 on Y, so every show must pair with exactly one hide.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class reftitleupd : MonoBehaviour {

	/// <summary>
	/// 1 starts the flicker sequence, 2 marks it running, 3 marks it done; other values do nothing
	/// here.
	/// </summary>
	public int  IsRefugee;
	/// <summary>
	/// Hidden and shown durations in seconds for each flicker step of l6vintnr.
	/// </summary>
	public float RefTime1 = 0.1f;
	public float RefTime2 = 0.2f;
	public AudioSource EXPLS;
	public AudioSource BAZSND;
	public AudioSource BALLHITAU;
	public AudioSource Cable1Audio;
	public AudioSource Valve;
	public AudioSource BindedSound;
		
	/// <summary>
	/// 2 starts an 8.25 s timer, 1 holds while it runs, 3 is set when it ends.
	/// </summary>
	public int     IsRobo;
	public int     IsLevelComplete;
	
	/// <summary>
	/// Nonzero makes Start and the robot block set the "idle" clip of the matching Animation to
	/// play once and then play it.
	/// </summary>
	public int     ActivatedNr = 1;
	public int     ActivatedFr = 1;

	public Animation RobotNearAnime; 
	public Animation RobotFarAnime;

/// <summary>
/// IsCable1 2 starts the cable sequence; IsCable2 only chooses how long that sequence waits at its
/// end.
/// </summary>
public int  IsCable1;	
public int  IsCable2;	
public int  IsRoboballPos2;
public ParticleEmitter PScable1;

/// <summary>
/// 0 lets the PicThree slide wait between steps and allows the radio reveal; 2 starts the JTurn
/// sequence, 1 marks it running, 3 marks it done.
/// </summary>
public int IsJudgeDown;
/// <summary>
/// Step counter and step limit reused by each wobble and drop loop in the IsJudgeDown sequence.
/// </summary>
public int ij;
public int lj;

/// <summary>
/// 2 starts a repeating emitter cycle. Nonzero also hides the titles in Start and disables the
/// HShadow swap and the robot light cycle.
/// </summary>
public int IsBathRoom;

public int IsHShadowEngaged;
public int HShadowNumber = 1;
public Transform HShadow1;
public Transform HShadow2;
public Transform HShadow1i;
public Transform HShadow2i;

/// <summary>
/// Seconds between each of the six HShadow swaps.
/// </summary>
public float HShT = 0.99f;
	
/// <summary>
/// 0 starts or restarts the matching picture slide and 1 marks it run. PicOne holds 3 while its
/// pipe-in step plays, so the level-complete check, which needs 1, waits for it.
/// </summary>
public int IsPicOneStarted;
public int IsPic2Started;
public int IsPicTwoStarted;
public int IsPicThreeStarted;
public int IsPicFiveStarted;

public Transform PO;
public Transform POT;

public Transform PTW;
public Transform PTWT;

public Transform P2;
public Transform P2T;

public Transform PTH;
public Transform PTHT;


public Transform PF;
public Transform PFT;

/// <summary>
/// Number of steps in every picture slide; each step also rotates the picture by one N-th of its
/// total angle.
/// </summary>
public int TransformationN = 30;

public int iOne;
public int i2;
public int iFive;

/// <summary>
/// Scratch displacement for the current slide step, shared by all slide loops and overwritten on
/// every step.
/// </summary>
public float dx = .1f;
public float dy = .1f;
public float dz = .1f;

/// <summary>
/// Total Z rotation in degrees applied over one slide: each of the N steps adds dRot/N, so 360.01
/// gives just over one full turn.
/// </summary>
public float dRotOne = 360.01f;
public float dRot = 0.01f;
public float dRotCur = 0.01f;

public int iTwo;
public int iThree;

public float dRotTwo = 360.01f;
public float dRot2 = 360.01f;
public float dRotThree = 360.01f;
public float dRotFive = 360.01f;

/// <summary>
/// Guards the single extra PF step so only one runs at a time.
/// </summary>
public int SmallLoopStarted;

/// <summary>
/// 1 makes PicBinded copy every movement of Plyr; the end of elevator leg 3 sets it to 2, which
/// stops the copying.
/// </summary>
public int IsPictureBinded;
public int IsPictureBindedInited;
/// <summary>
/// Last seen Plyr position. During an update these three fields briefly hold the movement since the
/// previous call instead.
/// </summary>
public float InX = .1f;
public float InY = .1f;
public float InZ = .1f;

public Transform PicBinded;
public Transform Plyr;

/// <summary>
/// 1, 2 and 3 move Plyr to el1, el2 and el3 in turn, and 0 is idle. ElevatorEngaged keeps a second
/// coroutine out of a running leg, and ElevatorCycle1Inited makes the offset capture happen once
/// per leg.
/// </summary>
public int ElevatorCycle;
public int ElevatorEngaged;
public int ElevatorCycle1Inited;
public int ei;

/// <summary>
/// Offset from the current stop to Plyr, captured when a leg begins.
/// </summary>
public float elplx = .1f;
public float elply = .1f;
public float elplz = .1f;
public Transform el1;
public Transform el2;
public Transform el3;
/// <summary>
/// Scales the step delay of leg 2 only: 0.1 turns 1/30 s into about 1/300 s per step.
/// </summary>
public float SpecMulCy2 = 0.1f;

/// <summary>
/// Step count of a leg, equal to Plyr's distance from the stop times length1mul. A distance of 5
/// with the default 2.1 gives 10.5, so about 12 steps.
/// </summary>
public float length1 = .1f;
public float length1mul  = 2.1f;

public ParticleEmitter PipeEmitter;
public Animation PipeAnime;

/// <summary>
/// 0 starts the robot restart and light cycle. It returns to 0 only when IsBathRoom is 0, so in the
/// bathroom case the cycle runs once.
/// </summary>
public int RobotsStarted;
public Light Robot1Light1;
public Light Robot1Light2;
public Light Robot2Light1;
public Light Robot2Light2;
public Light RoomLight;

/// <summary>
/// Guards the vint spin so that only one 47 degree turn runs per 1/30 s.
/// </summary>
public int IsInSmallLoopFair;

public Transform vint;
public Transform vintout;
/// <summary>
/// 2 starts the radio sequence and becomes 1 straight away. While it is 1 the radio shake and the
/// vint spin run and picture slides skip their waits. 3 is set at the end of the judge-free branch.
/// </summary>
public int IsVintVersion;
public Animation radio;
public Animation radio1;
public Animation radio2;
public Animation radio3;
public Animation radio4;
public Transform radiot;
public Transform radiot1;
public Transform radiot2;
public Transform radiot3;
public Transform radiot4;
/// <summary>
/// Y offset each radio moves during one shake.
/// </summary>
public float dradio = 0.45f;
public int IsRadioShakerStarted;
public ParticleEmitter Radioexpl;
public Transform l6eyenr;
public Transform l6vintnr;

public Animation bazooka;
public ParticleEmitter LastPicEmitter;
public Transform JTurn;
public Animation camjudgedown;
public ParticleEmitter BathCupEmitter;


/// <summary>
/// IsVZtitlesOn 2 runs the vztitles reveal and 3 runs its bounce. That bounce sets IstVZtitlesOn to
/// 2, which starts the tvztitles chain, and the chain ends at 7.
/// </summary>
public int IsVZtitlesOn;
public Transform vztitles;
public Transform vztitles1;
public Transform vztitles2;
public Transform vztitles3;
public Transform vztitles4;
public Transform vztitles5;
public Transform vztitles6;
public Transform vztitles7;
public Transform vztitles8;
public Transform vztitles9;
public Transform vztitles10;
public Transform vztitles11;
public Transform vztitles12;
public Transform vztitles13;
public Transform vztitles14;
public Transform vztitles15;
public Transform vztitles16;
public Transform vztitles17;
public Transform vztitles18;
public Transform tvztitles;
public Transform tvztitles1;
public Transform tvztitles2;
public Transform tvztitles3;
public Transform tvztitles4;
public Transform tvztitles5;
public Transform tvztitles6;
public Transform tvztitles7;
public Transform tvztitles8;
public Transform tvztitles9;
public Transform tvztitles10;
public Transform tvztitles11;
public Transform tvztitles12;
public Transform tvztitles13;
public Transform tvztitles14;
public Transform tvztitles15;
public Transform tvztitles16;
public Transform tvztitles17;
public Transform tvztitles18;
/// <summary>
/// Seconds between revealing consecutive title rows.
/// </summary>
public float TitlesTime = 0.5f;
/// <summary>
/// Bounce loop counter, steps per pass and Y step per step; one pass raises the title by nvz*dvz,
/// which is 10*0.1 = 1 unit by default.
/// </summary>
public int ivz = 0;
public int nvz = 10;
public float dvz = 0.1f;

public int IstVZtitlesOn;
public int VZtitlescount;
public int ivz2;

public Transform last4_1;
public Transform last4_2;
public Transform last4_3;
public Transform last4_4;
public Transform there1;
public Transform there2;
public Transform after1;
public Transform after2;
/// <summary>
/// Set once so that the level-complete sequence runs only once.
/// </summary>
public int IsLevelCompleteSeqInited;
public Transform TriggerCables;
	
public int IsGameMode;
public ParticleEmitter LampEmitter1;
public ParticleEmitter LampEmitter2;
public ParticleEmitter LampEmitter3;

/// <summary>
/// Transform.position returns a Vector3 copy, so one axis cannot be assigned in place; these
/// helpers edit the copy and write it back.
/// </summary>
static void SetX(Transform t, float x)
{
	Vector3 p = t.position;
	p.x = x;
	t.position = p;
}

static void SetY(Transform t, float y)
{
	Vector3 p = t.position;
	p.y = y;
	t.position = p;
}

static void SetZ(Transform t, float z)
{
	Vector3 p = t.position;
	p.z = z;
	t.position = p;
}
	
    public void Start() 
	{

	// Moves every title and ending object 10000 units down so that the sequences can later show
	// each of them with +10000.
	if(IsBathRoom != 0)
	{
	SetY(there1, there1.position.y - 10000);
	SetY(there2, there2.position.y - 10000);
	SetY(after1, after1.position.y - 10000);
	SetY(after2, after2.position.y - 10000);
	SetY(last4_1, last4_1.position.y - 10000);
	SetY(last4_2, last4_2.position.y - 10000);
	SetY(last4_3, last4_3.position.y - 10000);
	SetY(last4_4, last4_4.position.y - 10000);
	
	SetY(vztitles, vztitles.position.y - 10000);
	SetY(vztitles1, vztitles1.position.y - 10000);
	SetY(vztitles2, vztitles2.position.y - 10000);
	SetY(vztitles3, vztitles3.position.y - 10000);
	SetY(vztitles4, vztitles4.position.y - 10000);
	SetY(vztitles5, vztitles5.position.y - 10000);
	SetY(vztitles6, vztitles6.position.y - 10000);
	SetY(vztitles7, vztitles7.position.y - 10000);
	SetY(vztitles8, vztitles8.position.y - 10000);
	SetY(vztitles9, vztitles9.position.y - 10000);
	SetY(vztitles10, vztitles10.position.y - 10000);
	SetY(vztitles11, vztitles11.position.y - 10000);
	SetY(vztitles12, vztitles12.position.y - 10000);
	SetY(vztitles13, vztitles13.position.y - 10000);
	SetY(vztitles14, vztitles14.position.y - 10000);
	SetY(vztitles15, vztitles15.position.y - 10000);
	SetY(vztitles16, vztitles16.position.y - 10000);
	SetY(vztitles17, vztitles17.position.y - 10000);
	SetY(vztitles18, vztitles18.position.y - 10000);
	SetY(tvztitles, tvztitles.position.y - 10000);
	SetY(tvztitles1, tvztitles1.position.y - 10000);
	SetY(tvztitles2, tvztitles2.position.y - 10000);
	SetY(tvztitles3, tvztitles3.position.y - 10000);
	SetY(tvztitles4, tvztitles4.position.y - 10000);
	SetY(tvztitles5, tvztitles5.position.y - 10000);
	SetY(tvztitles6, tvztitles6.position.y - 10000);
	SetY(tvztitles7, tvztitles7.position.y - 10000);
	SetY(tvztitles8, tvztitles8.position.y - 10000);
	SetY(tvztitles9, tvztitles9.position.y - 10000);
	SetY(tvztitles10, tvztitles10.position.y - 10000);
	SetY(tvztitles11, tvztitles11.position.y - 10000);
	SetY(tvztitles12, tvztitles12.position.y - 10000);
	SetY(tvztitles13, tvztitles13.position.y - 10000);
	SetY(tvztitles14, tvztitles14.position.y - 10000);
	SetY(tvztitles15, tvztitles15.position.y - 10000);
	SetY(tvztitles16, tvztitles16.position.y - 10000);
	SetY(tvztitles17, tvztitles17.position.y - 10000);
	SetY(tvztitles18, tvztitles18.position.y - 10000);
	}
		
		
		
		
		// Radios start hidden only when the radio reveal can run, because that reveal is the only
		// place that shows them.
		if(IsVintVersion != 0 && IsJudgeDown == 0)
		{
	SetY(radiot, radiot.position.y - 10000);
	SetY(radiot1, radiot1.position.y - 10000);
	SetY(radiot2, radiot2.position.y - 10000);
	SetY(radiot3, radiot3.position.y - 10000);
	SetY(radiot4, radiot4.position.y - 10000);
		}
	
	// HShadow2 starts hidden and HShadow1 visible, so the swap block's six toggles end in this
	// same state.
	SetY(HShadow2, HShadow2.position.y - 10000);
	if(IsJudgeDown != 0 && IsBathRoom == 0)
	{
	SetY(HShadow2i, HShadow2i.position.y - 10000);
	}
	
	
	// Plays each robot's default clip, and then, if activated, replaces it with a single play of
	// "idle".
	RobotNearAnime.Play();
	RobotFarAnime.Play();
	
	if(ActivatedNr!=0) RobotNearAnime["idle"].wrapMode = WrapMode.Once;
	if(ActivatedNr!=0) RobotNearAnime.Play("idle");
	if(ActivatedFr!=0) RobotFarAnime["idle"].wrapMode = WrapMode.Once;
	if(ActivatedFr!=0) RobotFarAnime.Play("idle");
    }



/// <summary>
/// Unity runs this as a new coroutine on each physics step while a collider stays inside. Each
/// block below checks its flag when this coroutine reaches it, so a coroutine that waits in an
/// earlier block reaches later blocks only after that wait.
/// </summary>
public IEnumerator OnTriggerStay (Collider other)
{


	
	
  // Shows and hides l6vintnr three times. The moves go +, -, +, -, +, so the object ends 10000
  // higher than it started. The block then holds the flag at 2 for 30 s more.
  if(IsRefugee==1)
  {
  IsRefugee = 2;
  yield return new WaitForSeconds(RefTime1);
  SetY(this.l6vintnr, this.l6vintnr.position.y + 10000);
  yield return new WaitForSeconds(RefTime2);
  SetY(this.l6vintnr, this.l6vintnr.position.y - 10000);
  yield return new WaitForSeconds(RefTime1);
  SetY(this.l6vintnr, this.l6vintnr.position.y + 10000);
  yield return new WaitForSeconds(RefTime2);
  SetY(this.l6vintnr, this.l6vintnr.position.y - 10000);
  yield return new WaitForSeconds(RefTime1);
  SetY(this.l6vintnr, this.l6vintnr.position.y + 10000);
  yield return new WaitForSeconds(RefTime2);
	yield return new WaitForSeconds(30);
  IsRefugee = 3;
	}


  if(IsRobo==2)
  {
  IsRobo = 1;
  yield return new WaitForSeconds(8.25f);
  IsRobo = 3;
  }

  // Runs only in game mode after PicOne and Pic2 have both finished sliding, and only when the
  // cables component on TriggerCables reports 1. The total run is 5+2+2+1 = 10 s before
  // IsLevelComplete is set.
  if(IsGameMode == 1 && IsPicOneStarted == 1 && IsPic2Started == 1 && IsLevelCompleteSeqInited == 0
																&& TriggerCables.GetComponent<cables>().CablesIndicator == 1)
  {
  IsLevelCompleteSeqInited = 1;
  
  yield return new WaitForSeconds(5);
  
  RoomLight.intensity = 0.2f;

  yield return new WaitForSeconds(2);
  
  LampEmitter1.emit = true;
  LampEmitter2.emit = true;
  LampEmitter3.emit = true;

  yield return new WaitForSeconds(2);
  
  LampEmitter1.emit = false;
  LampEmitter2.emit = false;
  LampEmitter3.emit = false;

  // Brings the light back to the same 1.313 value that the Roboball block uses.
  RoomLight.intensity = 1.313f;

  yield return new WaitForSeconds(1);
  
  IsLevelComplete = 1;
  }


  // Bounce: ivz2 runs from 10 to 0, which is 11 passes, and each pass raises the title nvz times.
  // In the first five passes (ivz2 10 to 6) the rise is undone, so only the last six stay, a net
  // rise of 6*nvz*dvz = 6 units by default.
  if(IstVZtitlesOn == 3)
  {
  
  IstVZtitlesOn = 4; 
  ivz2 = 10;	
  while(ivz2 >= 0) {
  for (ivz = 0; ivz < nvz; ivz ++){
  SetY(tvztitles, tvztitles.position.y + dvz);

    yield return new WaitForSeconds(0.033333333333f);
  }
	
	  if(ivz2 > 5) {
	  SetY(tvztitles, tvztitles.position.y - dvz * nvz);
	  }
	  ivz2 = ivz2 - 1;
	}

	
 // After the bounce, shows last4, there and after in timed groups. Each group is hidden again
 // before the next appears, except the after pair, which stays shown.
 SetY(last4_1, last4_1.position.y + 10000);	 
 
  yield return new WaitForSeconds(2);
	  
	  
  SetY(last4_2, last4_2.position.y + 10000);	 
  
  
  yield return new WaitForSeconds(2);
	  
  SetY(last4_3, last4_3.position.y + 10000);	 
   
  yield return new WaitForSeconds(2);
  
  SetY(last4_4, last4_4.position.y + 10000);	 

   
  yield return new WaitForSeconds(5);
  
   
  SetY(last4_1, last4_1.position.y - 10000);	 
  SetY(last4_2, last4_2.position.y - 10000);	 
  SetY(last4_3, last4_3.position.y - 10000);	 
  SetY(last4_4, last4_4.position.y - 10000);	 
  
  
  yield return new WaitForSeconds(0.5f);
  
  SetY(there1, there1.position.y + 10000);	 
  
  yield return new WaitForSeconds(2);
  SetY(there2, there2.position.y + 10000);	 

  
  yield return new WaitForSeconds(5);

  SetY(there1, there1.position.y - 10000);	 
  SetY(there2, there2.position.y - 10000);	 
  


  yield return new WaitForSeconds(0.5f);
  
  
  SetY(after1, after1.position.y + 10000);	 
      
  yield return new WaitForSeconds(2);
  SetY(after2, after2.position.y + 10000);	 

  yield return new WaitForSeconds(7.5f);
  
  // 7 ends the chain; no block here acts on it.
  IstVZtitlesOn = 7;
 

  }
  
  // Reveals tvztitles together with row 1, then one row every TitlesTime. With 18 rows at 0.5 s
  // that takes 9 s, after which the flag moves to 3 to start the bounce.
  if(IstVZtitlesOn == 2)
  {
  IstVZtitlesOn = 1;
  SetY(tvztitles, tvztitles.position.y + 10000);
  SetY(tvztitles1.transform, tvztitles1.transform.position.y + 10000);
  yield return new WaitForSeconds(TitlesTime);
  
  SetY(tvztitles2.transform, tvztitles2.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(tvztitles3.transform, tvztitles3.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(tvztitles4.transform, tvztitles4.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(tvztitles5.transform, tvztitles5.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  SetY(tvztitles6.transform, tvztitles6.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(tvztitles7.transform, tvztitles7.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(tvztitles8.transform, tvztitles8.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(tvztitles9.transform, tvztitles9.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(tvztitles10.transform, tvztitles10.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(tvztitles11.transform, tvztitles11.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(tvztitles12.transform, tvztitles12.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(tvztitles13.transform, tvztitles13.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(tvztitles14.transform, tvztitles14.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(tvztitles15.transform, tvztitles15.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(tvztitles16.transform, tvztitles16.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(tvztitles17.transform, tvztitles17.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(tvztitles18.transform, tvztitles18.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);

  IstVZtitlesOn = 3;
	}


// The same bounce as the tvztitles one. Afterwards vztitles is hidden and the second title chain
// is started.
if(IsVZtitlesOn == 3)
{
  IsVZtitlesOn = 4; 
  ivz2 = 10;	
  while(ivz2 >= 0) {
  for (ivz = 0; ivz < nvz; ivz ++){
  SetY(vztitles, vztitles.position.y + dvz);

    yield return new WaitForSeconds(0.033333333333f);
	}
	
	  if(ivz2 > 5) {
	  SetY(vztitles, vztitles.position.y - dvz * nvz);
	  }
	  ivz2 = ivz2 - 1;
	}
  IstVZtitlesOn = 2;
  
		
  SetY(vztitles, vztitles.position.y - 10000);

  }

  // Waits 23.33 s and then reveals vztitles and its 18 rows, the same way the tvztitles reveal
  // does.
  if(IsVZtitlesOn == 2)
  {
    IsVZtitlesOn = 1;
  yield return new WaitForSeconds(23.333333333f);
  SetY(vztitles, vztitles.position.y + 10000);
  SetY(vztitles1.transform, vztitles1.transform.position.y + 10000);
  
  yield return new WaitForSeconds(TitlesTime);
  
  SetY(vztitles2.transform, vztitles2.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(vztitles3.transform, vztitles3.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(vztitles4.transform, vztitles4.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(vztitles5.transform, vztitles5.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  SetY(vztitles6.transform, vztitles6.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(vztitles7.transform, vztitles7.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(vztitles8.transform, vztitles8.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(vztitles9.transform, vztitles9.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(vztitles10.transform, vztitles10.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(vztitles11.transform, vztitles11.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(vztitles12.transform, vztitles12.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(vztitles13.transform, vztitles13.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(vztitles14.transform, vztitles14.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(vztitles15.transform, vztitles15.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(vztitles16.transform, vztitles16.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(vztitles17.transform, vztitles17.transform.position.y + 10000);

  yield return new WaitForSeconds(TitlesTime);
  
  SetY(vztitles18.transform, vztitles18.transform.position.y + 10000);
  
  yield return new WaitForSeconds(TitlesTime);
  
  IsVZtitlesOn = 3;
  }


  // Each cycle turns the cup emitter on 5.5 s in, off 4.5 s later and rearms after 3.33 s more, so
  // it repeats about every 13.3 s while the collider stays.
  if(IsBathRoom == 2)
  {
  IsBathRoom = 1;
  yield return new WaitForSeconds(5.5f);
  BathCupEmitter.emit = true;
  yield return new WaitForSeconds(4.5f);
  BathCupEmitter.emit = false;
  yield return new WaitForSeconds(3.333333333333f);
  IsBathRoom = 2;
  }


  // Restarts the PicThree slide at once and the PicFive slide 17 s later, then runs the JTurn
  // motion.
  if(IsJudgeDown == 2 && IsBathRoom == 0)
  {
  IsJudgeDown = 1;
  
  IsPicThreeStarted = 0;

  yield return new WaitForSeconds(14);
  
  RobotNearAnime.Stop();
  RobotFarAnime.Stop();

  yield return new WaitForSeconds(3);
  
  IsPicFiveStarted = 0;

  if(EXPLS) EXPLS.Play();

  yield return new WaitForSeconds(5);
  
  
	// Rotations about X of +12, -24, +24 and -24 degrees, which net to -12 degrees. The last
	// rotation phase also lowers JTurn, and two more phases follow with 12-step drops of 1 unit
	// each, 36 units in total.
	lj = 3;
	ij = 0;
	while(ij < lj)
	{
	JTurn.Rotate(4f,0,0);
	yield return new WaitForSeconds(0.033333333333f);
	ij = ij + 1;
	}
    lj = 6;
	ij = 0;
	while(ij < lj)
	{
	JTurn.Rotate(-4f,0,0);
	yield return new WaitForSeconds(0.033333333333f);
	ij = ij + 1;
	}
    lj = 12;
	ij = 0;
	while(ij < lj)
	{
	JTurn.Rotate(2f,0,0);
	yield return new WaitForSeconds(0.033333333333f);
	ij = ij + 1;
	}
	lj = 12;
	ij = 0;
	while(ij < lj)
	{
	JTurn.Rotate(-2f,0,0);
	SetY(JTurn, JTurn.position.y - 1);
	yield return new WaitForSeconds(0.033333333333f);
	ij = ij + 1;
	}
	lj = 12;
	ij = 0;
	while(ij < lj)
	{
	SetY(JTurn, JTurn.position.y - 1);
	yield return new WaitForSeconds(0.033333333333f);
	ij = ij + 1;
	}

	lj = 12;
	ij = 0;
	while(ij < lj)
	{
	SetY(JTurn, JTurn.position.y - 1);
	yield return new WaitForSeconds(0.033333333333f);
	ij = ij + 1;
	}


  
  // Plays the AudioSource attached to this object, if there is one.
  if(this.audio) this.audio.Play();
  yield return new WaitForSeconds(4);
  camjudgedown.Play();
  yield return new WaitForSeconds(6);
  
  IsJudgeDown = 3;
  }




  // Shakes the five radios in alternating directions for 0.1 s and then moves them back. Resetting
  // the flag lets it repeat about every 0.2 s for as long as IsVintVersion stays 1.
  if(IsVintVersion == 1 && IsRadioShakerStarted == 0)
  {
  IsRadioShakerStarted = 1;
  
  SetY(radiot, radiot.position.y + dradio);
  SetY(radiot1, radiot1.position.y - dradio);
  SetY(radiot2, radiot2.position.y + dradio);
  SetY(radiot3, radiot3.position.y - dradio);
  SetY(radiot4, radiot4.position.y + dradio);

  yield return new WaitForSeconds(0.1f);
  
  SetY(radiot, radiot.position.y - dradio);
  SetY(radiot1, radiot1.position.y + dradio);
  SetY(radiot2, radiot2.position.y - dradio);
  SetY(radiot3, radiot3.position.y + dradio);
  SetY(radiot4, radiot4.position.y - dradio);

  yield return new WaitForSeconds(0.1f);

  IsRadioShakerStarted = 0;
	}

  // Setting 1 first also turns on the shake and spin blocks. The restarted PicOne and Pic2 slides
  // then run with no waits and skip the pipe steps, so they jump to their targets at once.
  if(IsVintVersion == 2)
  {
IsVintVersion = 1;
 
  SetY(this.l6vintnr, this.l6vintnr.position.y - 10000);
  
  IsPicOneStarted = 0;
  IsPic2Started = 0;
   // With the judge sequence in play, this branch is skipped and IsVintVersion stays at 1.
   if(IsJudgeDown == 0)
   {
  yield return new WaitForSeconds(2);
  
  radio.Play();
  
  
  
  // Each radio is shown 2 s after the previous one and just after its animation starts.
  SetY(radiot, radiot.position.y + 10000);
  yield return new WaitForSeconds(2);
  radio1.Play();
  
  SetY(radiot1, radiot1.position.y + 10000);
  yield return new WaitForSeconds(2);
  radio2.Play();
  
  SetY(radiot2, radiot2.position.y + 10000);
  yield return new WaitForSeconds(2);
  radio3.Play();
  
  SetY(radiot3, radiot3.position.y + 10000);
  yield return new WaitForSeconds(2);
  radio4.Play();
  
  SetY(radiot4, radiot4.position.y + 10000);
  yield return new WaitForSeconds(2);

  if(this.audio) this.audio.Play();
  Radioexpl.emit = true;

  IsPicThreeStarted = 0;

  yield return new WaitForSeconds(8);

  Radioexpl.emit = false;

  yield return new WaitForSeconds(1);
  
  bazooka.Play();

  yield return new WaitForSeconds(15);

  if(BAZSND) BAZSND.Play();

  yield return new WaitForSeconds(3);

  if(BAZSND) BAZSND.Stop();
  LastPicEmitter.emit = true;

  if(this.audio) this.audio.Play();

  yield return new WaitForSeconds(1);

  IsPicFiveStarted = 0;
  
  yield return new WaitForSeconds(4);
  
  LastPicEmitter.emit = false;

  yield return new WaitForSeconds(2);
  

  IsVintVersion = 3;
  }
	}


	// Spins vint by 47 degrees about X at most once per 1/30 s, and only while IsVintVersion is 1.
	if(IsInSmallLoopFair == 0)
	{
	IsInSmallLoopFair = 1;
	if(IsVintVersion == 1) vint.transform.Rotate(47, 0, 0);
  yield return new WaitForSeconds(0.033333333333f);
	 IsInSmallLoopFair = 0;
	}
	
	
    // Restarts PicOne and Pic2. Because IsRoboballPos2 is then 1, they jump to their targets
    // without waits. After 9 s it plays the hit sound and restarts the PicTwo slide, then dims the
    // light for 4 s.
    if(IsRoboballPos2 == 2)
	{
	IsRoboballPos2 = 1;
	IsPicOneStarted = 0;
	IsPic2Started = 0;

	yield return new WaitForSeconds(9);

  if(BALLHITAU) BALLHITAU.Play();
  
  IsPicTwoStarted = 0;

  yield return new WaitForSeconds(4);

  
  RoomLight.intensity = 0.2f;
  
  yield return new WaitForSeconds(2);
  yield return new WaitForSeconds(2);
  
  RoomLight.intensity = 1.313f;
  yield return new WaitForSeconds(1);
  IsRoboballPos2 = 3;
	}

    // Turns the cable emitter and sounds on after 2 s, then waits 4 s if IsCable2 is 0 and 3 s
    // otherwise before marking the sequence done.
    if(IsCable1 == 2)
	{
	IsCable1 = 1;
  yield return new WaitForSeconds(2);
  if(Cable1Audio) Cable1Audio.Play();
  PScable1.emit = true;
  if(this.audio) this.audio.Play();

  if(IsCable2 == 0)
  {
  yield return new WaitForSeconds(4);
  }
  else
  {
    yield return new WaitForSeconds(3);
  }
  
 IsCable1 = 3;
 
	}

// Restarts both robot animations after 2 s. Outside the bathroom it raises the four robot lights
// to 2.76 for 23.33 s, drops them to 1, and rearms after 7 s.
if(RobotsStarted == 0)
	{
	RobotsStarted = 1;
  yield return new WaitForSeconds(2);
  RobotNearAnime.Play();
  RobotFarAnime.Play();
  if(ActivatedNr!=0) RobotNearAnime["idle"].wrapMode = WrapMode.Once;
  if(ActivatedNr!=0) RobotNearAnime.Play("idle");
  if(ActivatedFr!=0) RobotFarAnime["idle"].wrapMode = WrapMode.Once;
  if(ActivatedFr!=0) RobotFarAnime.Play("idle");
  if(IsBathRoom == 0)
  {
  Robot1Light1.intensity = 2.76f;
  Robot1Light2.intensity = 2.76f;
  Robot2Light1.intensity = 2.76f;
  Robot2Light2.intensity = 2.76f;
  yield return new WaitForSeconds(23.333333333f);
  Robot1Light1.intensity = 1;
  Robot1Light2.intensity = 1;
  Robot2Light1.intensity = 1;
  Robot2Light2.intensity = 1;
  yield return new WaitForSeconds(7);
  RobotsStarted = 0;
  }
	}

// Leg 1: Plyr is placed at el1 plus the captured offset scaled by (length1-ei)/length1, which
// shrinks toward 0. el1 is read on every step, so Plyr follows it if it moves.
if(ElevatorCycle == 1)
	{
	if(ElevatorEngaged == 0)
	{
	ElevatorEngaged = 1;
	if(ElevatorCycle1Inited == 0)
	{
	ElevatorCycle1Inited = 1;
	elplx = Plyr.transform.position.x - el1.transform.position.x;
	elply = Plyr.transform.position.y - el1.transform.position.y;
	elplz = Plyr.transform.position.z - el1.transform.position.z;
	// length1 sets the step count at 1/30 s each, so a larger distance or length1mul makes the leg
	// slower, not longer in space.
	length1 = Mathf.Sqrt(elplx*elplx+elply*elply+elplz*elplz);
	length1 = length1*length1mul;
	}
	
	
	ei = 0;
	// The loop runs while ei < length1+1. For length1 = 10.5 the last ei is 11, which gives a
	// factor of -0.5/10.5, so Plyr goes slightly past the stop before the snap below.
	while(ei < length1+1)
	{
	SetX(Plyr.transform, el1.transform.position.x + elplx*(length1-ei)/length1);
	SetY(Plyr.transform, el1.transform.position.y + elply*(length1-ei)/length1);
	SetZ(Plyr.transform, el1.transform.position.z + elplz*(length1-ei)/length1);
	yield return new WaitForSeconds(0.0333333F);
	ei = ei + 1;
	}
	// Sets Plyr exactly on the stop, whatever the last interpolated step left.
	SetX(Plyr.transform, el1.transform.position.x);
	SetY(Plyr.transform, el1.transform.position.y);
	SetZ(Plyr.transform, el1.transform.position.z);
	yield return new WaitForSeconds(0.0333333F);
	// Clearing ElevatorCycle1Inited makes the next leg capture a fresh offset from where Plyr now
	// is.
	ElevatorCycle = 2;
	ElevatorEngaged = 0;
	ElevatorCycle1Inited = 0;
     }
	}
	
	if(ElevatorCycle == 2)
	{
	
	if(ElevatorEngaged == 0)
	{
	ElevatorEngaged = 1;
		if(ElevatorCycle1Inited == 0)
	{
	ElevatorCycle1Inited = 1;
	elplx = Plyr.transform.position.x - el2.transform.position.x;
	elply = Plyr.transform.position.y - el2.transform.position.y;
	elplz = Plyr.transform.position.z - el2.transform.position.z;
	length1 = Mathf.Sqrt(elplx*elplx+elply*elply+elplz*elplz);
	length1 = length1*length1mul;
	}
	
	
	ei = 0;
	while(ei < length1+1)
	{
	SetX(Plyr.transform, el2.transform.position.x + elplx*(length1-ei)/length1);
	SetY(Plyr.transform, el2.transform.position.y + elply*(length1-ei)/length1);
	SetZ(Plyr.transform, el2.transform.position.z + elplz*(length1-ei)/length1);
	// Leg 2 has the same shape as leg 1, but its step delay is scaled by SpecMulCy2.
	yield return new WaitForSeconds(SpecMulCy2*0.0333333F);
	ei = ei + 1;
	
	}
	SetX(Plyr.transform, el2.transform.position.x);
	SetY(Plyr.transform, el2.transform.position.y);
	SetZ(Plyr.transform, el2.transform.position.z);
	yield return new WaitForSeconds(SpecMulCy2*0.0333333F);
	ElevatorCycle = 3;
	ElevatorEngaged = 0;
	ElevatorCycle1Inited = 0;
	}
	}
	
	if(ElevatorCycle == 3)
	{
if(ElevatorEngaged == 0)
	{
	ElevatorEngaged = 1;
	if(ElevatorCycle1Inited == 0)
	{
	ElevatorCycle1Inited = 1;
	elplx = Plyr.transform.position.x - el3.transform.position.x;
	elply = Plyr.transform.position.y - el3.transform.position.y;
	elplz = Plyr.transform.position.z - el3.transform.position.z;
	length1 = Mathf.Sqrt(elplx*elplx+elply*elply+elplz*elplz);
	length1 = length1*length1mul;
	}
	
	
	ei = 0;
	while(ei < length1+1)
	{
	SetX(Plyr.transform, el3.transform.position.x + elplx*(length1-ei)/length1);
	SetY(Plyr.transform, el3.transform.position.y + elply*(length1-ei)/length1);
	SetZ(Plyr.transform, el3.transform.position.z + elplz*(length1-ei)/length1);
	yield return new WaitForSeconds(0.0333333F);
	ei = ei + 1;
	}
	SetX(Plyr.transform, el3.transform.position.x);
	SetY(Plyr.transform, el3.transform.position.y);
	SetZ(Plyr.transform, el3.transform.position.z);
	yield return new WaitForSeconds(0.0333333F);
	// The chain ends here. Any bound picture is released, and the Pic2 slide is restarted.
	ElevatorCycle = 0;
	ElevatorEngaged = 0;
	ElevatorCycle1Inited = 0;
	if(IsPictureBinded == 1)
	{
	IsPic2Started = 0;
	IsPictureBinded = 2;
	}
     }


	}
	
	
    // Moves PicBinded by Plyr's movement since the previous call. On the first call the stored
    // position is taken from Plyr itself, so the first delta is zero.
    if(IsPictureBinded == 1)
	{
	
	if(IsPictureBindedInited == 0)
	{
	IsPictureBindedInited = 1;
	InX = Plyr.transform.position.x;
	InY = Plyr.transform.position.y;
	InZ = Plyr.transform.position.z;
	}
	
	InX = Plyr.transform.position.x - InX;
	InY = Plyr.transform.position.y - InY;
	InZ = Plyr.transform.position.z - InZ;
	
	// The sound plays only when the summed absolute movement on the three axes is more than 0.01.
	if(Mathf.Abs(InX) + Mathf.Abs(InY) + Mathf.Abs(InZ) > 0.01f)
	if(BindedSound)BindedSound.Play();
	
	SetX(PicBinded.transform, PicBinded.transform.position.x + InX);
	SetY(PicBinded.transform, PicBinded.transform.position.y + InY);
	SetZ(PicBinded.transform, PicBinded.transform.position.z + InZ);

	// Stores the current position for the next call's delta.
	InX = Plyr.transform.position.x;
	InY = Plyr.transform.position.y;
	InZ = Plyr.transform.position.z;
	}
	
	
	if(IsPicOneStarted == 0)
	{
	IsPicOneStarted = 3;
	// The pipe-in animation, valve, audio and emitter play only for a normal slide; in the
	// Roboball and radio cases the slide runs at once.
	if(IsRoboballPos2 != 1 && IsVintVersion != 1)
		{
	PipeAnime.CrossFade("pipein", 0.1f);
  if(Valve) Valve.Play();
	PipeAnime.wrapMode = WrapMode.Once;
  yield return new WaitForSeconds(2);
  
  if(this.audio) this.audio.Play();
  PipeEmitter.emit = true;


  yield return new WaitForSeconds(1);




  
  if(Valve) Valve.Stop();
		}
	IsPicOneStarted = 1;
	iOne = 0;
	while(iOne < TransformationN)
	{
	// In the Roboball or radio cases no wait is made, so all N steps finish within this call.
	if(IsRoboballPos2 == 1 || IsVintVersion == 1)
	{
	}
	else
	{
	yield return new WaitForSeconds(0.03333333f);
	}
	// Each step closes the fraction (1+(i-N)/N), about i/N, of the remaining gap. With N=30: step
	// 0 moves about 0, step 15 half the gap, step 29 about 97%. The movement is small at first and
	// the picture ends very near its target.
	dx = (POT.transform.position.x - PO.transform.position.x) * (1+(iOne-TransformationN)*1.000001f/TransformationN);
	dy = (POT.transform.position.y - PO.transform.position.y) * (1+(iOne-TransformationN)*1.000001f/TransformationN);
	dz = (POT.transform.position.z - PO.transform.position.z) * (1+(iOne-TransformationN)*1.000001f/TransformationN);
  
	SetX(PO.transform, PO.transform.position.x + dx);
	SetY(PO.transform, PO.transform.position.y + dy);
	SetZ(PO.transform, PO.transform.position.z + dz);
	
	if(iOne < TransformationN)
	PO.transform.Rotate(0, 0, dRotOne/TransformationN);
	
	iOne = iOne + 1;
	}
	
	// Pipe-out and the emitter stop run 5 s after the slide, again only in the normal case.
	if(IsRoboballPos2 != 1 && IsVintVersion != 1)
	{
	yield return new WaitForSeconds(5);
	if(Valve) Valve.Play();
  
  PipeAnime.CrossFade("pipeout", 0.1f);
	PipeAnime.wrapMode = WrapMode.Once;
  yield return new WaitForSeconds(6);
  
  if(Valve) Valve.Stop();
  
  if(this.audio) this.audio.Stop();
  PipeEmitter.emit = false;
	}
	}
	

	// Pic2 slide uses the same step rule as PicOne, without the pipe steps.
	if(IsPic2Started == 0)
	{
	IsPic2Started = 1;
	i2 = 0;
	while(i2 < TransformationN)
	{
	if(IsRoboballPos2 == 1 || IsVintVersion == 1)
	{
	}
	else
	{
	yield return new WaitForSeconds(0.03333333f);
	}
	dx = (P2T.transform.position.x - P2.transform.position.x) * (1+(i2-TransformationN)*1.000001f/TransformationN);
	dy = (P2T.transform.position.y - P2.transform.position.y) * (1+(i2-TransformationN)*1.000001f/TransformationN);
	dz = (P2T.transform.position.z - P2.transform.position.z) * (1+(i2-TransformationN)*1.000001f/TransformationN);
	SetX(P2.transform, P2.transform.position.x + dx);
	SetY(P2.transform, P2.transform.position.y + dy);
	SetZ(P2.transform, P2.transform.position.z + dz);
	
	if(i2 < TransformationN)
	P2.transform.Rotate(0, 0, dRot2/TransformationN);
	
	i2 = i2 + 1;
	}
	}
	
	// PicTwo always waits 1/30 s before each step.
	if(IsPicTwoStarted == 0)
	{
	IsPicTwoStarted = 1;
	iTwo = 0;
	while(iTwo < TransformationN)
	{
	yield return new WaitForSeconds(0.03333333f);
	dx = (PTWT.transform.position.x - PTW.transform.position.x) * (1+(iTwo-TransformationN)*1.000001f/TransformationN);
	dy = (PTWT.transform.position.y - PTW.transform.position.y) * (1+(iTwo-TransformationN)*1.000001f/TransformationN);
	dz = (PTWT.transform.position.z - PTW.transform.position.z) * (1+(iTwo-TransformationN)*1.000001f/TransformationN);
	SetX(PTW.transform, PTW.transform.position.x + dx);
	SetY(PTW.transform, PTW.transform.position.y + dy);
	SetZ(PTW.transform, PTW.transform.position.z + dz);
	
	if(iTwo < TransformationN)
	PTW.transform.Rotate(0, 0, dRotTwo/TransformationN);
	
	iTwo = iTwo + 1;
	}
	}
	
	// PicThree moves before it waits, and it waits only when IsJudgeDown is 0, so during the judge
	// sequence it reaches its target within one call.
	if(IsPicThreeStarted == 0)
	{
	IsPicThreeStarted = 1;
	iThree = 0;
	while(iThree < TransformationN)
	{
	dx = (PTHT.transform.position.x - PTH.transform.position.x) * (1+(iThree-TransformationN)*1.000001f/TransformationN);
	dy = (PTHT.transform.position.y - PTH.transform.position.y) * (1+(iThree-TransformationN)*1.000001f/TransformationN);
	dz = (PTHT.transform.position.z - PTH.transform.position.z) * (1+(iThree-TransformationN)*1.000001f/TransformationN);
	SetX(PTH.transform, PTH.transform.position.x + dx);
	SetY(PTH.transform, PTH.transform.position.y + dy);
	SetZ(PTH.transform, PTH.transform.position.z + dz);
	
	if(iThree < TransformationN)
	PTH.transform.Rotate(0, 0, dRotThree/TransformationN);
	
	if(IsJudgeDown == 0)
	{
	yield return new WaitForSeconds(0.03333333f);
	}
	iThree = iThree + 1;
	}
	}

	// PicFive waits after each step rather than before.
	if(IsPicFiveStarted == 0)
	{
	IsPicFiveStarted = 1;
	iFive = 0;
	while(iFive < TransformationN)
	{
	dx = (PFT.transform.position.x - PF.transform.position.x) * (1+(iFive-TransformationN)*1.000001f/TransformationN);
	dy = (PFT.transform.position.y - PF.transform.position.y) * (1+(iFive-TransformationN)*1.000001f/TransformationN);
	dz = (PFT.transform.position.z - PF.transform.position.z) * (1+(iFive-TransformationN)*1.000001f/TransformationN);
	SetX(PF.transform, PF.transform.position.x + dx);
	SetY(PF.transform, PF.transform.position.y + dy);
	SetZ(PF.transform, PF.transform.position.z + dz);
	
	if(iFive < TransformationN)
	PF.transform.Rotate(0, 0, dRotFive/TransformationN);
	
	yield return new WaitForSeconds(0.03333333f);
	iFive = iFive + 1;
	}
	}
	
	// Adds one more PF step once PicFive has finished. With iFive equal to N the factor is exactly
	// 1, so PF is set onto PFT and no rotation is added.
	if(SmallLoopStarted == 0)
	{
	SmallLoopStarted = 1;
	if(IsPicFiveStarted == 1)
	{
	dx = (PFT.transform.position.x - PF.transform.position.x) * (1+(iFive-TransformationN)*1.000001f/TransformationN);
	dy = (PFT.transform.position.y - PF.transform.position.y) * (1+(iFive-TransformationN)*1.000001f/TransformationN);
	dz = (PFT.transform.position.z - PF.transform.position.z) * (1+(iFive-TransformationN)*1.000001f/TransformationN);
	SetX(PF.transform, PF.transform.position.x + dx);
	SetY(PF.transform, PF.transform.position.y + dy);
	SetZ(PF.transform, PF.transform.position.z + dz);
	
	if(iFive < TransformationN)
	PF.transform.Rotate(0, 0, dRotFive/TransformationN);
	yield return new WaitForSeconds(0.03333333f);
	}
	
	SmallLoopStarted = 0;
	}
	
	
	
	
	// Swaps HShadow1 and HShadow2 six times, HShT apart, after a 3 s delay, and does the same for
	// the i pair when IsJudgeDown is nonzero. An even count restores the start state, and the flag
	// reset repeats the cycle about every 8.94 s.
	if(IsHShadowEngaged == 0 && IsBathRoom == 0)
	{

	IsHShadowEngaged = 1;
	 yield return new WaitForSeconds(3);

	 SetY(HShadow2, HShadow2.position.y + 10000);
	 SetY(HShadow1, HShadow1.position.y - 10000);
	 if(IsJudgeDown != 0)
	 {
	 SetY(HShadow2i, HShadow2i.position.y + 10000);
	 SetY(HShadow1i, HShadow1i.position.y - 10000);
	 }
	 yield return new WaitForSeconds(HShT);
	 
	 SetY(HShadow2, HShadow2.position.y - 10000);
	 SetY(HShadow1, HShadow1.position.y + 10000);
	 if(IsJudgeDown != 0)
	 {
	 SetY(HShadow2i, HShadow2i.position.y - 10000);
	 SetY(HShadow1i, HShadow1i.position.y + 10000);
	 }
	 yield return new WaitForSeconds(HShT);
	 
	 SetY(HShadow2, HShadow2.position.y + 10000);
	 SetY(HShadow1, HShadow1.position.y - 10000);
	 if(IsJudgeDown != 0)
	 {
	 SetY(HShadow2i, HShadow2i.position.y + 10000);
	 SetY(HShadow1i, HShadow1i.position.y - 10000);
	 }
	 yield return new WaitForSeconds(HShT);
	 
	 SetY(HShadow2, HShadow2.position.y - 10000);
	 SetY(HShadow1, HShadow1.position.y + 10000);
	 if(IsJudgeDown != 0)
	 {
	 SetY(HShadow2i, HShadow2i.position.y - 10000);
	 SetY(HShadow1i, HShadow1i.position.y + 10000);
	 }
	 yield return new WaitForSeconds(HShT);
	 
	 SetY(HShadow2, HShadow2.position.y + 10000);
	 SetY(HShadow1, HShadow1.position.y - 10000);
	 if(IsJudgeDown != 0)
	 {
	 SetY(HShadow2i, HShadow2i.position.y + 10000);
	 SetY(HShadow1i, HShadow1i.position.y - 10000);
	 }
	 yield return new WaitForSeconds(HShT);
	 
	 SetY(HShadow2, HShadow2.position.y - 10000);
	 SetY(HShadow1, HShadow1.position.y + 10000);
	 if(IsJudgeDown != 0)
	 {
	 SetY(HShadow2i, HShadow2i.position.y - 10000);
	 SetY(HShadow1i, HShadow1i.position.y + 10000);
	 }
	 yield return new WaitForSeconds(HShT);

	 
	 IsHShadowEngaged = 0;
	}
	

 // Ends this coroutine after one more frame.
 yield return null;}



}
