/*
 * Runs a scripted scene from a trigger volume. While a collider stays inside, Unity calls the
 * OnTriggerStay coroutine on each physics step, and every call walks a chain of blocks guarded by
 * integer state flags. Each block switches its flag to a busy value before its first wait, then to
 * a done or re-armed value at the end, so only one copy of each sequence runs at a time. Values
 * this class never assigns, such as IsRobo 2 or ElevatorCycle 1, must be set in the inspector or
 * by another script. Start pre-shifts the objects that the sequences later shift back by 10000
 * units along y.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class UPDATEcubeL6 : MonoBehaviour
{
	/// <summary>
	/// A value of 1 arms the one-shot flicker of l6vintnr. The block then leaves it at 2, so the
	/// flicker runs once.
	/// </summary>
	public int IsRefugee= 0;
	/// <summary>
	/// Delays in seconds for that flicker: RefTime1 comes before each shift up, RefTime2 before
	/// each shift down.
	/// </summary>
	public float RefTime1= 0.1f;
	public float RefTime2= 0.2f;
	public AudioSource EXPLS;
	public AudioSource BAZSND;
	public AudioSource BALLHITAU;
	public AudioSource Cable1Audio;
	public AudioSource Valve;
	public AudioSource BindedSound;
	/// <summary>
	/// A value of 2 arms an 8.25 second timer. The flag holds 1 while the timer waits and is left
	/// at 3 when it ends.
	/// </summary>
	public int IsRobo= 0;
	/// <summary>
	/// Set to 1 at the end of the level-complete sequence, 10 seconds after its conditions first
	/// hold.
	/// </summary>
	public int IsLevelComplete= 0;
	/// <summary>
	/// When nonzero, the near robot (ActivatedNr) or the far robot (ActivatedFr) plays its idle
	/// clip once after its default animation, both in Start and in each robot cycle.
	/// </summary>
	public int ActivatedNr= 1;
	public int ActivatedFr= 1;
	public Animation RobotNearAnime;
	public Animation RobotFarAnime;
	/// <summary>
	/// A value of 2 arms the cable sequence, 1 marks it running and 3 marks it done. IsCable2 only
	/// picks the closing wait: 4 s when it is 0, otherwise 3 s.
	/// </summary>
	public int IsCable1= 0;
	public int IsCable2= 0;
	public int IsRoboballPos2= 0;
	public ParticleEmitter PScable1;
	/// <summary>
	/// Judge stages: 0 before, 2 arms the sequence, 1 while it runs, 3 after. Any nonzero value
	/// also makes the third picture move in one step and makes the shadow flicker switch the inner
	/// pair too.
	/// </summary>
	public int IsJudgeDown= 0;
	/// <summary>
	/// Loop counter and bound, shared by every turning and sinking loop in the judge sequence.
	/// </summary>
	public int ij= 0;
	public int lj= 0;
	/// <summary>
	/// A nonzero value makes Start pre-shift all title objects and holds off the judge sequence and
	/// the shadow flicker. It also lets the robot cycle run only once. A value of 2 arms a
	/// repeating cup-particle cycle.
	/// </summary>
	public int IsBathRoom= 0;
	public int IsHShadowEngaged= 0;
	public int HShadowNumber= 1;
	public Transform HShadow1;
	public Transform HShadow2;
	public Transform HShadow1i;
	public Transform HShadow2i;
	/// <summary>
	/// Seconds between the six shifts of the shadow pairs.
	/// </summary>
	public float HShT= 0.99f;
	/// <summary>
	/// Picture-move guards: 0 arms a move and 1 means it has started. IsPicOneStarted also holds 3
	/// during its pipe intro. Other sequences set these back to 0 to run a move again.
	/// </summary>
	public int IsPicOneStarted= 0;
	public int IsPic2Started= 0;
	public int IsPicTwoStarted= 0;
	public int IsPicThreeStarted= 0;
	public int IsPicFiveStarted= 0;
	/// <summary>
	/// Each picture (PO, PTW, P2, PTH, PF) is eased toward the position of its partner that ends in
	/// T.
	/// </summary>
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
	/// Number of steps, N, in every picture move. Each move also turns its picture about z by its
	/// own dRot value spread over the N steps.
	/// </summary>
	public int TransformationN= 30;
	public int iOne= 0;
	public int i2= 0;
	public int iFive= 0;
	/// <summary>
	/// Per-step offsets shared by all picture moves. Each loop computes them and applies them with
	/// no yield in between, so moves running at the same time do not mix their values.
	/// </summary>
	public float dx= 0.1f;
	public float dy= 0.1f;
	public float dz= 0.1f;
	/// <summary>
	/// Total z turn in degrees over one full move. The value 360.01 gives one full turn plus 0.01
	/// degrees.
	/// </summary>
	public float dRotOne= 360.01f;
	public float dRot= 0.01f;
	public float dRotCur= 0.01f;
	public int iTwo= 0;
	public int iThree= 0;
	public float dRotTwo= 360.01f;
	public float dRot2= 360.01f;
	public float dRotThree= 360.01f;
	public float dRotFive= 360.01f;
	/// <summary>
	/// Guard for the extra per-pass step of PF. It is set back to 0 at the end of each pass.
	/// </summary>
	public int SmallLoopStarted= 0;
	/// <summary>
	/// A value of 1 makes PicBinded follow the player's movement on each step. The end of the third
	/// elevator leg changes it to 2, which ends the follow and re-arms the P2 move.
	/// </summary>
	public int IsPictureBinded= 0;
	public int IsPictureBindedInited= 0;
	/// <summary>
	/// The player position stored on the previous follow step. During a step these fields briefly
	/// hold the delta instead.
	/// </summary>
	public float InX= 0.1f;
	public float InY= 0.1f;
	public float InZ= 0.1f;
	public Transform PicBinded;
	public Transform Plyr;
	/// <summary>
	/// The elevator leg to run next: 1, 2 and 3 target el1, el2 and el3, and 0 means idle. This
	/// class only moves the value from 1 to 2, then 3, then 0.
	/// </summary>
	public int ElevatorCycle= 0;
	/// <summary>
	/// Busy guard so only one coroutine copy runs a leg. ElevatorCycle1Inited makes the offset and
	/// length be computed once per leg.
	/// </summary>
	public int ElevatorEngaged= 0;
	public int ElevatorCycle1Inited= 0;
	public int ei= 0;
	/// <summary>
	/// Player position minus the leg's target, taken when the leg starts. Each step scales it by
	/// the fraction of the leg still left.
	/// </summary>
	public float elplx= 0.1f;
	public float elply= 0.1f;
	public float elplz= 0.1f;
	public Transform el1;
	public Transform el2;
	public Transform el3;
	/// <summary>
	/// Scales the per-step delay of the second leg only.
	/// </summary>
	public float SpecMulCy2= 0.1f;
	public float length1= 0.1f;
	/// <summary>
	/// Steps per unit of distance, so a leg's duration grows with the distance it covers.
	/// </summary>
	public float length1mul= 2.1f;
	public ParticleEmitter PipeEmitter;
	public Animation PipeAnime;
	/// <summary>
	/// A value of 0 arms the robot cycle. When IsBathRoom is 0, the cycle re-arms itself after
	/// about 32.3 seconds.
	/// </summary>
	public int RobotsStarted= 0;
	public Light Robot1Light1;
	public Light Robot1Light2;
	public Light Robot2Light1;
	public Light Robot2Light2;
	public Light RoomLight;
	/// <summary>
	/// Pulse guard that lets vint turn 47 degrees about x once every 1/30 s while IsVintVersion is
	/// 1.
	/// </summary>
	public int IsInSmallLoopFair= 0;
	public Transform vint;
	public Transform vintout;
	/// <summary>
	/// A value of 2 arms the radio sequence, after which the flag holds 1. While it is 1, the
	/// radios jitter, vint spins and the first two pictures move without waits or pipe. It becomes
	/// 3 when the sequence finishes.
	/// </summary>
	public int IsVintVersion= 0;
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
	/// Distance in units that each radio moves during the jitter.
	/// </summary>
	public float dradio= 0.45f;
	public int IsRadioShakerStarted= 0;
	public ParticleEmitter Radioexpl;
	public Transform l6eyenr;
	public Transform l6vintnr;
	public Animation bazooka;
	public ParticleEmitter LastPicEmitter;
	public Transform JTurn;
	public Animation camjudgedown;
	public ParticleEmitter BathCupEmitter;
	/// <summary>
	/// First title set stages: 2 arms the staggered reveal, 1 while it runs, 3 arms the scroll, 4
	/// after. The scroll's end hands over to the second set through IstVZtitlesOn.
	/// </summary>
	public int IsVZtitlesOn= 0;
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
	/// Seconds between revealing successive title lines.
	/// </summary>
	public float TitlesTime= 0.5f;
	public int ivz= 0;
	/// <summary>
	/// One scroll pass is nvz steps of dvz units each; ivz and ivz2 count the steps and passes.
	/// </summary>
	public int nvz= 10;
	public float dvz= 0.1f;
	/// <summary>
	/// Second title set stages: 2 arms the reveal, 1 while it runs, 3 arms the scroll and closing
	/// lines, 4 while those run, 7 finished.
	/// </summary>
	public int IstVZtitlesOn= 0;
	public int VZtitlescount= 0;
	public int ivz2= 0;
	public Transform last4_1;
	public Transform last4_2;
	public Transform last4_3;
	public Transform last4_4;
	public Transform there1;
	public Transform there2;
	public Transform after1;
	public Transform after2;
	/// <summary>
	/// Lets the level-complete sequence start only once.
	/// </summary>
	public int IsLevelCompleteSeqInited= 0;
	/// <summary>
	/// Object whose cables component must report CablesIndicator 1 before the level can complete.
	/// </summary>
	public Transform TriggerCables;
	public int IsGameMode= 0;
	public ParticleEmitter LampEmitter1;
	public ParticleEmitter LampEmitter2;
	public ParticleEmitter LampEmitter3;
	/// <summary>
	/// Each physics step starts a new copy of this coroutine, so many copies run at once. A copy
	/// runs the blocks in order and reaches later blocks only after the waits of any block it
	/// claimed, while newer copies check every flag on their own step.
	/// </summary>
	public IEnumerator OnTriggerStay(Collider other) 
	{
		if (IsRefugee==1)
		{
			// The flicker makes three shifts up and two down, so l6vintnr ends 10000 units up.
			// With the defaults it takes 3 × 0.1 + 3 × 0.2 = 0.9 s.
			IsRefugee= 2;
			yield return new WaitForSeconds(RefTime1);
			l6vintnr.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(RefTime2);
			l6vintnr.position-=new Vector3(0,10000,0);
			yield return new WaitForSeconds(RefTime1);
			l6vintnr.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(RefTime2);
			l6vintnr.position-=new Vector3(0,10000,0);
			yield return new WaitForSeconds(RefTime1);
			l6vintnr.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(RefTime2);
		}
		if (IsRobo==2)
		{
			IsRobo= 1;
			yield return new WaitForSeconds(8.25f);
			IsRobo= 3;
		}
		// Needs game mode 1, both first picture moves at flag 1 (past the pipe intro) and a cables
		// indicator of 1. The room light dips to 0.2, the three lamps emit for 2 s, and then the
		// light is restored to 1.313.
		if (IsGameMode==1 && IsPicOneStarted==1 && IsPic2Started==1 && IsLevelCompleteSeqInited==0 
			&& ((cables)TriggerCables.GetComponent(typeof(cables))).CablesIndicator==1)
		{
			IsLevelCompleteSeqInited= 1;
			yield return new WaitForSeconds(5);
			RoomLight.intensity= 0.2f;
			yield return new WaitForSeconds(2);
			LampEmitter1.emit = true;
			LampEmitter2.emit = true;
			LampEmitter3.emit = true;
			yield return new WaitForSeconds(2);
			LampEmitter1.emit = false;
			LampEmitter2.emit = false;
			LampEmitter3.emit = false;
			RoomLight.intensity= 1.313f;
			yield return new WaitForSeconds(1);
			IsLevelComplete= 1;
		}
		if (IstVZtitlesOn==3)
		{
			// Scroll: ivz2 counts from 10 down to 0, giving eleven passes of nvz steps at 1/30 s
			// each. The first five passes are undone, so the set ends nvz × dvz × 6 higher: 6
			// units after about 3.7 s with the defaults.
			IstVZtitlesOn= 4;
			ivz2= 10;
			for (;ivz2 >=0; ivz2--)
			{
				for (ivz=0; ivz < nvz; ivz++)
				{
					tvztitles.position+=new Vector3(0,dvz,0);
					yield return new WaitForSeconds(0.033333335f);
				}
				if (ivz2>5)
					tvztitles.position-=new Vector3(0,dvz*nvz,0);
			}
			// The closing lines appear 2 s apart, hold, and shift back; after1 and after2 stay
			// shifted. These shifts balance Start's downward shift in bathroom mode.
			last4_1.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(2);
			last4_2.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(2);
			last4_3.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(2);
			last4_4.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(5);
			last4_1.position-=new Vector3(0,10000,0);
			last4_2.position-=new Vector3(0,10000,0);
			last4_3.position-=new Vector3(0,10000,0);
			last4_4.position-=new Vector3(0,10000,0);
			yield return new WaitForSeconds(0.5f);
			there1.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(2);
			there2.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(5);
			there1.position-=new Vector3(0,10000,0);
			there2.position-=new Vector3(0,10000,0);
			yield return new WaitForSeconds(0.5f);
			after1.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(2);
			after2.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(7.5f);
			IstVZtitlesOn= 7;
		}
		if (IstVZtitlesOn==2)
		{
			// The parent and first line appear together, then one more line per TitlesTime. That
			// is 18 waits, or 9 s with the default 0.5.
			IstVZtitlesOn=1;
			tvztitles.position+=new Vector3(0,10000,0);
			tvztitles1.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			tvztitles2.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			tvztitles3.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			tvztitles4.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			tvztitles5.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			tvztitles6.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			tvztitles7.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			tvztitles8.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			tvztitles9.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			tvztitles10.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			tvztitles11.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			tvztitles12.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			tvztitles13.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			tvztitles14.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			tvztitles15.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			tvztitles16.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			tvztitles17.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			tvztitles18.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			IstVZtitlesOn=3;
		}
		if (IsVZtitlesOn==3)
		{
			IsVZtitlesOn= 4;
			ivz2= 10;
			for (;ivz2 >=0; ivz2--)
			{
				for (ivz=0; ivz < nvz; ivz++)
				{
					vztitles.position+=new Vector3(0,dvz,0);
					yield return new WaitForSeconds(0.033333335f);
				}
				if (ivz2>5)
					vztitles.position-=new Vector3(0,dvz*nvz,0);
			}
			// Hands over to the second title set and shifts the first set's parent back down 10000
			// units.
			IstVZtitlesOn= 2;
			vztitles.position-=new Vector3(0,10000,0);
		}
		if (IsVZtitlesOn==2)
		{
			IsVZtitlesOn=1;
			// The first set waits 23.33 s before its first line appears.
			yield return new WaitForSeconds(23.333334f);
			vztitles.position+=new Vector3(0,10000,0);
			vztitles1.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			vztitles2.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			vztitles3.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			vztitles4.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			vztitles5.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			vztitles6.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			vztitles7.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			vztitles8.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			vztitles9.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			vztitles10.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			vztitles11.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			vztitles12.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			vztitles13.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			vztitles14.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			vztitles15.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			vztitles16.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			vztitles17.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			vztitles18.position+=new Vector3(0,10000,0);
			yield return new WaitForSeconds(TitlesTime);
			IsVZtitlesOn=3;
		}
		if (IsBathRoom==2)
		{
			// Repeating cycle: a 5.5 s wait, 4.5 s of cup particles and a 3.33 s pause, then back
			// to 2 so the next copy restarts it. Each cycle takes about 13.3 s.
			IsBathRoom=1;
			yield return new WaitForSeconds(5.5f);
			BathCupEmitter.emit = true;
			yield return new WaitForSeconds(4.5f);
			BathCupEmitter.emit = false;
			yield return new WaitForSeconds(3.3333333f);
			IsBathRoom=2;
		}
		if (IsJudgeDown==2 && IsBathRoom==0)
		{
			// Clearing IsPicThreeStarted re-arms the third picture. Because IsJudgeDown is now
			// nonzero, that move finishes in a single frame. The fifth picture is re-armed the
			// same way 17 s later.
			IsJudgeDown=1;
			IsPicThreeStarted= 0;
			yield return new WaitForSeconds(14);
			RobotNearAnime.Stop();
			RobotFarAnime.Stop();
			yield return new WaitForSeconds(3);
			IsPicFiveStarted= 0;
			if (EXPLS)
				EXPLS.Play();
			yield return new WaitForSeconds(5);
			// Wobble about x: +12, −24 and +24 degrees, then −24 while sinking 12 units, then 24
			// more units down. The net result is a turn of −12 degrees and a 36 unit drop over 57
			// steps of 1/30 s.
			for (lj=3, ij=0; ij < lj; ij++)
			{
				JTurn.Rotate(4,0,0);
				yield return new WaitForSeconds(0.033333335f);
			}
			for (lj=6, ij=0; ij < lj; ij++)
			{
				JTurn.Rotate(-4,0,0);
				yield return new WaitForSeconds(0.033333335f);
			}
			for (lj=12, ij=0; ij < lj; ij++)
			{
				JTurn.Rotate(2,0,0);
				yield return new WaitForSeconds(0.033333335f);
			}
			for (lj=12, ij=0; ij < lj; ij++)
			{
				JTurn.Rotate(-2,0,0);
				JTurn.position-=new Vector3(0,1,0);
				yield return new WaitForSeconds(0.033333335f);
			}
			for (lj=12, ij=0; ij < lj; ij++)
			{
				JTurn.position-=new Vector3(0,1,0);
				yield return new WaitForSeconds(0.033333335f);
			}
			for (lj=12, ij=0; ij < lj; ij++)
			{
				JTurn.position-=new Vector3(0,1,0);
				yield return new WaitForSeconds(0.033333335f);
			}
			// Plays the AudioSource on this GameObject, if it has one.
			if (audio)
				audio.Play();
			yield return new WaitForSeconds(4);
			camjudgedown.Play();
			yield return new WaitForSeconds(6);
			IsJudgeDown=3;
		}
		if (IsVintVersion==1 && IsRadioShakerStarted==0)
		{
			// Alternate radios move opposite ways by dradio and come back after 0.1 s. The guard
			// re-arms 0.1 s later, so they shake for as long as the trigger is occupied.
			IsRadioShakerStarted=1;
			radiot.position+=new Vector3(0,dradio,0);
			radiot1.position-=new Vector3(0,dradio,0);
			radiot2.position+=new Vector3(0,dradio,0);
			radiot3.position-=new Vector3(0,dradio,0);
			radiot4.position+=new Vector3(0,dradio,0);
			yield return new WaitForSeconds(0.1f);
			radiot.position-=new Vector3(0,dradio,0);
			radiot1.position+=new Vector3(0,dradio,0);
			radiot2.position-=new Vector3(0,dradio,0);
			radiot3.position+=new Vector3(0,dradio,0);
			radiot4.position-=new Vector3(0,dradio,0);
			yield return new WaitForSeconds(0.1f);
			IsRadioShakerStarted=0;
		}
		if (IsVintVersion==2)
		{
			// Holding 1 from here on removes the pipe and the waits from the first two picture
			// moves. Both are re-armed now, so they snap into place at once.
			IsVintVersion=1;
			l6vintnr.position-=new Vector3(0,10000,0);
			IsPicOneStarted= 0;
			IsPic2Started= 0;
			// The radio sequence runs only if the judge has not gone down. Otherwise IsVintVersion
			// stays at 1 and never reaches 3.
			if (IsJudgeDown==0)
			{
				yield return new WaitForSeconds(2);
				radio.Play();
				// Each radio is shifted back up 10000 units, undoing Start's shift, with the
				// radios 2 s apart.
				radiot.position+=new Vector3(0,10000,0);
				yield return new WaitForSeconds(2);
				radio1.Play();
				radiot1.position+=new Vector3(0,10000,0);
				yield return new WaitForSeconds(2);
				radio2.Play();
				radiot2.position+=new Vector3(0,10000,0);
				yield return new WaitForSeconds(2);
				radio3.Play();
				radiot3.position+=new Vector3(0,10000,0);
				yield return new WaitForSeconds(2);
				radio4.Play();
				radiot4.position+=new Vector3(0,10000,0);
				yield return new WaitForSeconds(2);
				if (audio)
					audio.Play();
				Radioexpl.emit = true;
				// Re-arms the third picture. With IsJudgeDown at 0, this move eases over N frames.
				IsPicThreeStarted= 0;
				yield return new WaitForSeconds(8);
				Radioexpl.emit = false;
				yield return new WaitForSeconds(1);
				bazooka.Play();
				yield return new WaitForSeconds(15);
				if (BAZSND)
					BAZSND.Play();
				yield return new WaitForSeconds(3);
				if (BAZSND)
					BAZSND.Stop();
				LastPicEmitter.emit = true;
				if (audio)
					audio.Play();
				yield return new WaitForSeconds(1);
				// Re-arms the fifth picture move.
				IsPicFiveStarted= 0;
				yield return new WaitForSeconds(4);
				LastPicEmitter.emit = false;
				yield return new WaitForSeconds(2);
				IsVintVersion=3;
			}
		}
		// Turns vint 47 degrees per 1/30 s pulse.
		if (IsInSmallLoopFair==0)
		{
			IsInSmallLoopFair=1;
			if (IsVintVersion==1)
				vint.Rotate(47,0,0);
			yield return new WaitForSeconds(0.033333335f);
			IsInSmallLoopFair=0;
		}
		if (IsRoboballPos2==2)
		{
			// Re-arms the first two picture moves, which snap without the pipe because
			// IsRoboballPos2 is now 1. The PTW move, re-armed 9 s later, always eases frame by
			// frame.
			IsRoboballPos2=1;
			IsPicOneStarted= 0;
			IsPic2Started= 0;
			yield return new WaitForSeconds(9);
			if (BALLHITAU)
				BALLHITAU.Play();
			IsPicTwoStarted= 0;
			yield return new WaitForSeconds(4);
			// The room light dips to 0.2 for 4 s.
			RoomLight.intensity= 0.2f;
			yield return new WaitForSeconds(2);
			yield return new WaitForSeconds(2);
			RoomLight.intensity= 1.313f;
			yield return new WaitForSeconds(1);
			IsRoboballPos2=3;
		}
		if (IsCable1==2)
		{
			// PScable1 keeps emitting after this block ends.
			IsCable1=1;
			yield return new WaitForSeconds(2);
			if (Cable1Audio)
				Cable1Audio.Play();
			PScable1.emit = true;
			if (audio)
				audio.Play();
			if (IsCable2==0)
				yield return new WaitForSeconds(4);
			else
				yield return new WaitForSeconds(3);
			IsCable1=3;
		}
		if (RobotsStarted==0)
		{
			// Plays both robots. When IsBathRoom is 0, it raises the four robot lights to 2.76 for
			// 23.33 s, drops them to 1 for 7 s and re-arms. In bathroom mode the flag stays 1, so
			// the cycle runs only once.
			RobotsStarted=1;
			yield return new WaitForSeconds(2);
			RobotNearAnime.Play();
			RobotFarAnime.Play();
			if (ActivatedNr!=0)
				RobotNearAnime["idle"].wrapMode = WrapMode.Once;
			if (ActivatedNr!=0)
				RobotNearAnime.Play("idle");
			if (ActivatedFr!=0)
				RobotFarAnime["idle"].wrapMode = WrapMode.Once;
			if (ActivatedFr!=0)
				RobotFarAnime.Play("idle");
			if (IsBathRoom==0)
			{
				Robot1Light1.intensity=  2.76f;
				Robot1Light2.intensity=  2.76f;
				Robot2Light1.intensity=  2.76f;
				Robot2Light2.intensity=  2.76f;
				yield return new WaitForSeconds(23.333334f);
				Robot1Light1.intensity=  1;
				Robot1Light2.intensity=  1;
				Robot2Light1.intensity=  1;
				Robot2Light2.intensity=  1;
				yield return new WaitForSeconds(7);
				RobotsStarted=0;
			}
		}
		// When a leg ends, it sets the next ElevatorCycle value and clears the guards with no
		// yield in between. This same copy therefore claims leg 2 straight away, and then leg 3.
		if (ElevatorCycle==1 && ElevatorEngaged==0)
		{
			ElevatorEngaged=1;
			if (ElevatorCycle1Inited==0)
			{
				ElevatorCycle1Inited=1;
				// Offset and length come from where the player stands when the leg starts: length1
				// = distance × length1mul.
				elplx= Plyr.position.x- el1.position.x;
				elply= Plyr.position.y- el1.position.y;
				elplz= Plyr.position.z- el1.position.z;
				length1= Mathf.Sqrt( elplx* elplx + elply* elply + elplz* elplz );
				length1*=length1mul;
			}
			// Step ei places the player at el1 + offset × (length1 − ei) / length1. Example:
			// distance 10 × 2.1 gives length1 21, so ei runs 0 to 21. That is 22 steps of 1/30 s,
			// the last one exactly at el1. A fractional length1 such as 20.5 also runs to ei 21,
			// slightly past el1.
			for (ei=0;ei < length1+1;ei++)
			{
				Plyr.position=new Vector3(el1.position.x+elplx*(length1-ei)/length1, Plyr.position.y, Plyr.position.z);
				Plyr.position=new Vector3(Plyr.position.x, el1.position.y+elply*(length1-ei)/length1, Plyr.position.z);
				Plyr.position=new Vector3(Plyr.position.x, Plyr.position.y, el1.position.z+elplz*(length1-ei)/length1);
				yield return new WaitForSeconds(0.0333333f);
			}
			// Snaps the player exactly onto el1, whatever the last step left.
			Plyr.position=new Vector3(el1.position.x, Plyr.position.y, Plyr.position.z);
			Plyr.position=new Vector3(Plyr.position.x, el1.position.y, Plyr.position.z);
			Plyr.position=new Vector3(Plyr.position.x, Plyr.position.y, el1.position.z);
			yield return new WaitForSeconds(0.0333333f);
			ElevatorCycle=2;
			ElevatorEngaged=0;
			ElevatorCycle1Inited=0;
		}
		if (ElevatorCycle==2 && ElevatorEngaged==0)
		{
			ElevatorEngaged=1;
			if (ElevatorCycle1Inited==0)
			{
				ElevatorCycle1Inited=1;
				elplx= Plyr.position.x- el2.position.x;
				elply= Plyr.position.y- el2.position.y;
				elplz= Plyr.position.z- el2.position.z;
				length1= Mathf.Sqrt( elplx* elplx + elply* elply + elplz* elplz );
				length1*=length1mul;
			}
			// Same walk toward el2, but each step's delay is scaled by SpecMulCy2.
			for (ei=0;ei < length1+1;ei++)
			{
				Plyr.position=new Vector3(el2.position.x+elplx*(length1-ei)/length1, Plyr.position.y, Plyr.position.z);
				Plyr.position=new Vector3(Plyr.position.x, el2.position.y+elply*(length1-ei)/length1, Plyr.position.z);
				Plyr.position=new Vector3(Plyr.position.x, Plyr.position.y, el2.position.z+elplz*(length1-ei)/length1);
				yield return new WaitForSeconds(SpecMulCy2*0.0333333f);
			}
			Plyr.position=new Vector3(el2.position.x, Plyr.position.y, Plyr.position.z);
			Plyr.position=new Vector3(Plyr.position.x, el2.position.y, Plyr.position.z);
			Plyr.position=new Vector3(Plyr.position.x, Plyr.position.y, el2.position.z);
			yield return new WaitForSeconds(SpecMulCy2*0.0333333f);
			ElevatorCycle=3;
			ElevatorEngaged=0;
			ElevatorCycle1Inited=0;
		}
		if (ElevatorCycle==3 && ElevatorEngaged==0)
		{
			ElevatorEngaged=1;
			if (ElevatorCycle1Inited==0)
			{
				ElevatorCycle1Inited=1;
				elplx= Plyr.position.x- el3.position.x;
				elply= Plyr.position.y- el3.position.y;
				elplz= Plyr.position.z- el3.position.z;
				length1= Mathf.Sqrt( elplx* elplx + elply* elply + elplz* elplz );
				length1*=length1mul;
			}
			// Same walk toward el3 at the normal 1/30 s step.
			for (ei=0;ei < length1+1;ei++)
			{
				Plyr.position=new Vector3(el3.position.x+elplx*(length1-ei)/length1, Plyr.position.y, Plyr.position.z);
				Plyr.position=new Vector3(Plyr.position.x, el3.position.y+elply*(length1-ei)/length1, Plyr.position.z);
				Plyr.position=new Vector3(Plyr.position.x, Plyr.position.y, el3.position.z+elplz*(length1-ei)/length1);
				yield return new WaitForSeconds(0.0333333f);
			}
			Plyr.position=new Vector3(el3.position.x, Plyr.position.y, Plyr.position.z);
			Plyr.position=new Vector3(Plyr.position.x, el3.position.y, Plyr.position.z);
			Plyr.position=new Vector3(Plyr.position.x, Plyr.position.y, el3.position.z);
			yield return new WaitForSeconds(0.0333333f);
			// Returns the elevator to idle. If a picture binding is active, it ends here and the
			// P2 move is re-armed.
			ElevatorCycle=0;
			ElevatorEngaged=0;
			ElevatorCycle1Inited=0;
			if (IsPictureBinded==1)
			{
				IsPic2Started= 0;
				IsPictureBinded=2;
			}
		}
		if (IsPictureBinded==1)
		{
			// The first pass stores the player position, so the first delta is zero.
			if (IsPictureBindedInited==0)
			{
				IsPictureBindedInited=1;
				InX=Plyr.position.x;
				InY=Plyr.position.y;
				InZ=Plyr.position.z;
			}
			// Delta since the previous step. The sound plays when the summed absolute delta
			// exceeds 0.01.
			InX=(Plyr.position.x-InX);
			InY=(Plyr.position.y-InY);
			InZ=(Plyr.position.z-InZ);
			if (Mathf.Abs(InX)+Mathf.Abs(InY)+Mathf.Abs(InZ)>0.01f 
				&& BindedSound)
				BindedSound.Play();
			PicBinded.position+=new Vector3(InX,0,0);
			PicBinded.position+=new Vector3(0,InY,0);
			PicBinded.position+=new Vector3(0,0,InZ);
			// Stores the player position for the next step's delta.
			InX=Plyr.position.x;
			InY=Plyr.position.y;
			InZ=Plyr.position.z;
		}
		if (IsPicOneStarted==0)
		{
			// Holds 3 during the pipe intro and becomes 1 only when the move starts, which the
			// level-complete check waits for.
			IsPicOneStarted=3;
			// The pipe intro and per-step waits happen only when neither IsRoboballPos2 nor
			// IsVintVersion is 1. Otherwise the whole move completes in one frame.
			if (IsRoboballPos2!=1 && IsVintVersion!=1)
			{
				PipeAnime.CrossFade("pipein",0.1f);
				if (Valve)
					Valve.Play();
				PipeAnime.wrapMode=WrapMode.Once;
				yield return new WaitForSeconds(2);
				if (audio)
					audio.Play();
				PipeEmitter.emit = true;
				yield return new WaitForSeconds(1);
				if (Valve)
					Valve.Stop();
			}
			IsPicOneStarted=1;
			for (iOne=0; iOne < TransformationN; iOne++)
			{
				if (IsRoboballPos2!=1 && IsVintVersion!=1)
					yield return new WaitForSeconds(0.03333333f);
				// Step i moves the picture by about i/N of its remaining gap; the 1.000001 factor
				// keeps it just under. The gap shrinks by factors 1, (N−1)/N, …, 1/N. With N = 4,
				// 1 × 0.75 × 0.5 × 0.25 = 0.094 of the start remains; with 30 steps it is
				// negligible. Each step also turns dRotOne/N about z.
				dx=(POT.position.x-PO.position.x)* (1+(iOne-TransformationN)*1.000001f/TransformationN);
				dy=(POT.position.y-PO.position.y)* (1+(iOne-TransformationN)*1.000001f/TransformationN);
				dz=(POT.position.z-PO.position.z)* (1+(iOne-TransformationN)*1.000001f/TransformationN);
				PO.position+=new Vector3(dx,0,0);
				PO.position+=new Vector3(0,dy,0);
				PO.position+=new Vector3(0,0,dz);
				if (iOne<TransformationN)
					PO.Rotate(0,0,dRotOne/TransformationN);
			}
			// Outro: after 5 s the pipe plays out, and 6 s later the valve, audio and pipe
			// particles stop.
			if (IsRoboballPos2!=1 && IsVintVersion!=1)
			{
				yield return new WaitForSeconds(5);
				if (Valve)
					Valve.Play();
				PipeAnime.CrossFade("pipeout",0.1f);
				PipeAnime.wrapMode=WrapMode.Once;
				yield return new WaitForSeconds(6);
				if (Valve)
					Valve.Stop();
				if (audio)
					audio.Stop();
				PipeEmitter.emit = false;
			}
		}
		if (IsPic2Started==0)
		{
			IsPic2Started=1;
			// Same easing for P2 with dRot2. It waits per step under the same conditions as the
			// first picture.
			for (i2=0; i2 < TransformationN; i2++)
			{
				if (IsRoboballPos2!=1 && IsVintVersion!=1)
					yield return new WaitForSeconds(0.03333333f);
				dx=(P2T.position.x-P2.position.x)* (1+(i2-TransformationN)*1.000001f/TransformationN);
				dy=(P2T.position.y-P2.position.y)* (1+(i2-TransformationN)*1.000001f/TransformationN);
				dz=(P2T.position.z-P2.position.z)* (1+(i2-TransformationN)*1.000001f/TransformationN);
				P2.position+=new Vector3(dx,0,0);
				P2.position+=new Vector3(0,dy,0);
				P2.position+=new Vector3(0,0,dz);
				if (i2<TransformationN)
					P2.Rotate(0,0,dRot2/TransformationN);
			}
		}
		if (IsPicTwoStarted==0)
		{
			IsPicTwoStarted=1;
			// PTW waits before every step, whatever the other flags hold.
			for (iTwo=0; iTwo < TransformationN; iTwo++)
			{
				yield return new WaitForSeconds(0.03333333f);
				dx=(PTWT.position.x-PTW.position.x)* (1+(iTwo-TransformationN)*1.000001f/TransformationN);
				dy=(PTWT.position.y-PTW.position.y)* (1+(iTwo-TransformationN)*1.000001f/TransformationN);
				dz=(PTWT.position.z-PTW.position.z)* (1+(iTwo-TransformationN)*1.000001f/TransformationN);
				PTW.position+=new Vector3(dx,0,0);
				PTW.position+=new Vector3(0,dy,0);
				PTW.position+=new Vector3(0,0,dz);
				if (iTwo<TransformationN)
					PTW.Rotate(0,0,dRotTwo/TransformationN);
			}
		}
		if (IsPicThreeStarted==0)
		{
			IsPicThreeStarted=1;
			// PTH waits after each step only while IsJudgeDown is 0. Once the judge sequence has
			// started, this move completes in one frame.
			for (iThree=0; iThree < TransformationN; iThree++)
			{
				dx=(PTHT.position.x-PTH.position.x)* (1+(iThree-TransformationN)*1.000001f/TransformationN);
				dy=(PTHT.position.y-PTH.position.y)* (1+(iThree-TransformationN)*1.000001f/TransformationN);
				dz=(PTHT.position.z-PTH.position.z)* (1+(iThree-TransformationN)*1.000001f/TransformationN);
				PTH.position+=new Vector3(dx,0,0);
				PTH.position+=new Vector3(0,dy,0);
				PTH.position+=new Vector3(0,0,dz);
				if (iThree<TransformationN)
					PTH.Rotate(0,0,dRotThree/TransformationN);
				if (IsJudgeDown==0)
					yield return new WaitForSeconds(0.03333333f);
			}
		}
		if (IsPicFiveStarted==0)
		{
			IsPicFiveStarted=1;
			// PF waits after every step.
			for (iFive=0; iFive < TransformationN; iFive++)
			{
				dx=(PFT.position.x-PF.position.x)* (1+(iFive-TransformationN)*1.000001f/TransformationN);
				dy=(PFT.position.y-PF.position.y)* (1+(iFive-TransformationN)*1.000001f/TransformationN);
				dz=(PFT.position.z-PF.position.z)* (1+(iFive-TransformationN)*1.000001f/TransformationN);
				PF.position+=new Vector3(dx,0,0);
				PF.position+=new Vector3(0,dy,0);
				PF.position+=new Vector3(0,0,dz);
				if (iFive<TransformationN)
					PF.Rotate(0,0,dRotFive/TransformationN);
				yield return new WaitForSeconds(0.03333333f);
			}
		}
		if (SmallLoopStarted==0)
		{
			SmallLoopStarted=1;
			// Once PF's move has started, each pass applies one more step using the shared iFive.
			// After the move ends, iFive equals N, so the factor is 1 and PF lands exactly on PFT
			// with no turn. While the move is still running, each pass repeats the current step
			// and turn.
			if (IsPicFiveStarted==1)
			{
				dx=(PFT.position.x-PF.position.x)* (1+(iFive-TransformationN)*1.000001f/TransformationN);
				dy=(PFT.position.y-PF.position.y)* (1+(iFive-TransformationN)*1.000001f/TransformationN);
				dz=(PFT.position.z-PF.position.z)* (1+(iFive-TransformationN)*1.000001f/TransformationN);
				PF.position+=new Vector3(dx,0,0);
				PF.position+=new Vector3(0,dy,0);
				PF.position+=new Vector3(0,0,dz);
				if (iFive<TransformationN)
					PF.Rotate(0,0,dRotFive/TransformationN);
				yield return new WaitForSeconds(0.03333333f);
			}
			SmallLoopStarted=0;
		}
		// After 3 s, HShadow2 and HShadow1 shift in opposite directions, HShadow2 up while
		// HShadow1 goes down, and back again. This happens six times, HShT apart, so they end as
		// they began. The inner pair joins in when IsJudgeDown is nonzero. A cycle takes about 8.9
		// s with the default 0.99, then re-arms.
		if (IsHShadowEngaged==0 && IsBathRoom==0)
		{
			IsHShadowEngaged=1;
			yield return new WaitForSeconds(3);
			HShadow2.position+=new Vector3(0,10000,0);
			HShadow1.position-=new Vector3(0,10000,0);
			if (IsJudgeDown!=0)
			{
				HShadow2i.position+=new Vector3(0,10000,0);
				HShadow1i.position-=new Vector3(0,10000,0);
			}
			yield return new WaitForSeconds(HShT);
			HShadow2.position-=new Vector3(0,10000,0);
			HShadow1.position+=new Vector3(0,10000,0);
			if (IsJudgeDown!=0)
			{
				HShadow2i.position-=new Vector3(0,10000,0);
				HShadow1i.position+=new Vector3(0,10000,0);
			}
			yield return new WaitForSeconds(HShT);
			HShadow2.position+=new Vector3(0,10000,0);
			HShadow1.position-=new Vector3(0,10000,0);
			if (IsJudgeDown!=0)
			{
				HShadow2i.position+=new Vector3(0,10000,0);
				HShadow1i.position-=new Vector3(0,10000,0);
			}
			yield return new WaitForSeconds(HShT);
			HShadow2.position-=new Vector3(0,10000,0);
			HShadow1.position+=new Vector3(0,10000,0);
			if (IsJudgeDown!=0)
			{
				HShadow2i.position-=new Vector3(0,10000,0);
				HShadow1i.position+=new Vector3(0,10000,0);
			}
			yield return new WaitForSeconds(HShT);
			HShadow2.position+=new Vector3(0,10000,0);
			HShadow1.position-=new Vector3(0,10000,0);
			if (IsJudgeDown!=0)
			{
				HShadow2i.position+=new Vector3(0,10000,0);
				HShadow1i.position-=new Vector3(0,10000,0);
			}
			yield return new WaitForSeconds(HShT);
			HShadow2.position-=new Vector3(0,10000,0);
			HShadow1.position+=new Vector3(0,10000,0);
			if (IsJudgeDown!=0)
			{
				HShadow2i.position-=new Vector3(0,10000,0);
				HShadow1i.position+=new Vector3(0,10000,0);
			}
			yield return new WaitForSeconds(HShT);
			IsHShadowEngaged=0;
		}
	}
	/// <summary>
	/// Shifts down 10000 units each object that a sequence later shifts up, so those shifts return
	/// the objects to their placed positions. This covers the title and closing-line sets in
	/// bathroom mode, the radios when vint is active and the judge is up, and the second shadows.
	/// </summary>
	public void Start()
	{
		if (IsBathRoom!=0)
		{
			there1.position-=new Vector3(0,10000,0);
			there2.position-=new Vector3(0,10000,0);
			after1.position-=new Vector3(0,10000,0);
			after2.position-=new Vector3(0,10000,0);
			last4_1.position-=new Vector3(0,10000,0);
			last4_2.position-=new Vector3(0,10000,0);
			last4_3.position-=new Vector3(0,10000,0);
			last4_4.position-=new Vector3(0,10000,0);
			vztitles.position-=new Vector3(0,10000,0);
			vztitles1.position-=new Vector3(0,10000,0);
			vztitles2.position-=new Vector3(0,10000,0);
			vztitles3.position-=new Vector3(0,10000,0);
			vztitles4.position-=new Vector3(0,10000,0);
			vztitles5.position-=new Vector3(0,10000,0);
			vztitles6.position-=new Vector3(0,10000,0);
			vztitles7.position-=new Vector3(0,10000,0);
			vztitles8.position-=new Vector3(0,10000,0);
			vztitles9.position-=new Vector3(0,10000,0);
			vztitles10.position-=new Vector3(0,10000,0);
			vztitles11.position-=new Vector3(0,10000,0);
			vztitles12.position-=new Vector3(0,10000,0);
			vztitles13.position-=new Vector3(0,10000,0);
			vztitles14.position-=new Vector3(0,10000,0);
			vztitles15.position-=new Vector3(0,10000,0);
			vztitles16.position-=new Vector3(0,10000,0);
			vztitles17.position-=new Vector3(0,10000,0);
			vztitles18.position-=new Vector3(0,10000,0);
			tvztitles.position-=new Vector3(0,10000,0);
			tvztitles1.position-=new Vector3(0,10000,0);
			tvztitles2.position-=new Vector3(0,10000,0);
			tvztitles3.position-=new Vector3(0,10000,0);
			tvztitles4.position-=new Vector3(0,10000,0);
			tvztitles5.position-=new Vector3(0,10000,0);
			tvztitles6.position-=new Vector3(0,10000,0);
			tvztitles7.position-=new Vector3(0,10000,0);
			tvztitles8.position-=new Vector3(0,10000,0);
			tvztitles9.position-=new Vector3(0,10000,0);
			tvztitles10.position-=new Vector3(0,10000,0);
			tvztitles11.position-=new Vector3(0,10000,0);
			tvztitles12.position-=new Vector3(0,10000,0);
			tvztitles13.position-=new Vector3(0,10000,0);
			tvztitles14.position-=new Vector3(0,10000,0);
			tvztitles15.position-=new Vector3(0,10000,0);
			tvztitles16.position-=new Vector3(0,10000,0);
			tvztitles17.position-=new Vector3(0,10000,0);
			tvztitles18.position-=new Vector3(0,10000,0);
		}
		// Matches the radio sequence's upward shifts, which happen only while IsJudgeDown is 0.
		if (IsVintVersion!=0 && IsJudgeDown==0)
		{
			radiot.position-=new Vector3(0,10000,0);
			radiot1.position-=new Vector3(0,10000,0);
			radiot2.position-=new Vector3(0,10000,0);
			radiot3.position-=new Vector3(0,10000,0);
			radiot4.position-=new Vector3(0,10000,0);
		}
		// HShadow2 starts shifted down so the flicker's first upward shift brings it back. The
		// inner shadow is shifted only when the flicker will also move it.
		HShadow2.position-=new Vector3(0,10000,0);
		if (IsJudgeDown!=0 && IsBathRoom==0)
		{
			HShadow2i.position-=new Vector3(0,10000,0);
		}
		// Plays the default animation and then the idle clip once, as the robot cycle does after
		// its 2 s wait.
		RobotNearAnime.Play();
		RobotFarAnime.Play();
		if (ActivatedNr!=0)
			RobotNearAnime["idle"].wrapMode = WrapMode.Once;
		if (ActivatedNr!=0)
			RobotNearAnime.Play("idle");
		if (ActivatedFr!=0)
			RobotFarAnime["idle"].wrapMode = WrapMode.Once;
		if (ActivatedFr!=0)
			RobotFarAnime.Play("idle");
	}
}
