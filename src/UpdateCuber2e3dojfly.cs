/*
 * Plays a timed scene when a collider stays inside this object's trigger. Unity starts
 * OnTriggerStay as a new coroutine on every physics step while the overlap lasts, so many runs can
 * be in flight at once. Each section is gated by an int state field (MovieStatus, PlatLeadEng,
 * plleadinscphase, blinkphase, dancaengaged, lighthookrotprocessed, anime3chareng, timeron). The
 * section changes that field before its first yield, which keeps later runs from starting it
 * again. Objects are hidden and shown by shifting their y position by 10000: Start pushes them
 * down and the sequences push them back up. PlatLeadEng selects which sequence plays, and most
 * sequences end by setting timeron to 1.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class UpdateCuber2e3dojfly : MonoBehaviour {
    /// <summary>
    /// Start lowers all eleven of s1..s11 by 10000. The first trigger sequence raises each in turn
    /// and lowers it again when the next one rises, so only s11 is left raised.
    /// </summary>
    public Transform s1;
    public Transform s2;
    public Transform s3;
    public Transform s4;
    public Transform s5;
    public Transform s6;
    public Transform s7;
    public Transform s8;
    public Transform s9;
    public Transform s10;
    public Transform s11;
    /// <summary>
    /// Seconds each of s1..s10 stays raised; with 0.4 the eleven steps take 11 × 0.4 = 4.4 s before
    /// timeron becomes 1.
    /// </summary>
    public float MovieTime = .4f;
    /// <summary>
    /// 0 lets the s1..s11 sequence run; it becomes 1 on entry and this class never sets it back, so
    /// that sequence plays once while the component lives.
    /// </summary>
    public int MovieStatus = 0;
    public AudioSource AudioSource1;
    public AudioSource AudioSource2;
    public AudioSource AudioSource3;
    public AudioClip AudioClip1;
    public AudioClip AudioClip2;
    public AudioClip AudioClip3;
    /// <summary>
    /// When 1, Start lowers plleadinsc by 10000, and the plleadinscphase -1 branch raises it back.
    /// </summary>
    public int IsEpisodePlLead = 0;
    /// <summary>
    /// When 1, Start lowers screen0 (and likewise screen1 for the next flag); the PlatLeadEng -2
    /// sequence raises them later.
    /// </summary>
    public int IsScreen0Assigned = 0;
    public int IsScreen1Assigned = 0;
    public Light lighthookrotred;
    public Light lighthookrotvio;
    public Transform lighthookrotblue;
    /// <summary>
    /// 1 while a lighthookrot cycle runs, so only one run changes those lights at a time.
    /// </summary>
    public int lighthookrotprocessed = 0;
    /// <summary>
    /// Multiplier for the lighthookrot step waits: with 0.1 one cycle takes 0.3 + 0.1 + 0.3 + 0.1 =
    /// 0.8 s.
    /// </summary>
    public float hookrottscale = .1f;
    /// <summary>
    /// 1 while the char1/char2/char3 animation for PlatLeadEng -12/-11 is in progress.
    /// </summary>
    public int anime3chareng = 0;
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
    /// Shared flag: at -1 the PlatLeadEng -2, -1 and 0 tail sequences may start, each sets it to 0
    /// while running, and most sequences write 1 when they finish.
    /// </summary>
    public int timeron = -1;
    public Transform CameraH;
    /// <summary>
    /// Step count for the FlashLight ramp, camera move and camera turn in the PlatLeadEng 0
    /// sequence, and the divisor of the light ramp in the -4 sequence.
    /// </summary>
    public int CameraHN = 10;
    /// <summary>
    /// 0 lets a blink start; 1 while one runs.
    /// </summary>
    public int blinkphase = 0;
    public Transform blinkscreentransform;
    /// <summary>
    /// Seconds blinkscreentransform waits before hiding and stays hidden; a wait shorter than a
    /// frame still lasts until the next frame.
    /// </summary>
    public float timed = .0125f;
    public Transform plleadinsc;
    /// <summary>
    /// -2 disables both plleadinsc branches; -1 raises the object after a delay, then moves to 0; 0
    /// starts the side-to-side wobble; 1 and 2 mark that a branch is running.
    /// </summary>
    public int plleadinscphase = -2;
    /// <summary>
    /// Loop counter for the plleadinsc wobble, kept as a field; only one wobble runs at a time
    /// because plleadinscphase stays 1 while it does.
    /// </summary>
    public int i = 0;
    /// <summary>
    /// With ni 10, dxinsc 0.1 and ti 0.1, the wobble moves 1.0 right then back in steps that each
    /// wait 0.1 / 11 ≈ 0.009 s; ni also scales the treesky and light ramps in the -4 sequence.
    /// </summary>
    public int ni = 10;
    public float ti = .1f;
    public float dxinsc = .1f;
    public Transform platld;
    public Transform platlt;
    public Transform platlt0;
    public Animation platla;
    /// <summary>
    /// Steps for the platlt0 walk at 0.1 s each: 50 steps take about 5 s.
    /// </summary>
    public int NPlatLMove = 50;
    /// <summary>
    /// Each one-shot branch swaps its value for the next number (e.g. -8 to -7) before its first
    /// yield, so a value starts its sequence once. The pairs -1000/-999, -18/-17, -16/-15 and
    /// -12/-11 keep a repeating effect running after that.
    /// </summary>
    public int PlatLeadEng = -1;
    public Light FlashLight;
    /// <summary>
    /// 1 while the danca bounce runs.
    /// </summary>
    public int dancaengaged = 0;
    /// <summary>
    /// With ndancady 10 and dancady 0.1, danca moves up 10 steps of 0.01 then down 10, each 0.0333
    /// s, about 0.67 s per bounce.
    /// </summary>
    public int ndancady = 10;
    public float dancady = .1f;
    public Transform danca;
    /// <summary>
    /// Loop counter for the danca bounce, a field shared by every run; the dancaengaged gate keeps
    /// two bounces from using it together.
    /// </summary>
    public int i7 = 0;

    /// <summary>
    /// Plays the clip from a temporary GameObject at the given position and destroys that object
    /// after clip.length seconds, so the sound outlives the caller. clip must be non-null because
    /// its length is read. rolloffFactor 0 keeps the volume from falling off with distance, and
    /// every call here ignores the returned source.
    /// </summary>
    public AudioSource PlayAudioClip(AudioClip clip, Vector3 position, float volume) {
        GameObject go = new GameObject ("One shot audio");
        go.transform.position = position;
        AudioSource source = (AudioSource)go.AddComponent (typeof(AudioSource));
        source.rolloffFactor =  0;
        source.clip = clip;
        source.volume = volume;
        source.Play ();
        Destroy (go, clip.length);
        return source;
    }

    /// <summary>
    /// Each run walks the branches below in order, and a branch that yields holds back the later
    /// checks only within that run. The state changes at the top of each branch are therefore what
    /// stop the next runs from duplicating it. The other collider is never inspected, so any
    /// collider starts this.
    /// </summary>
    IEnumerator OnTriggerStay(Collider other) {
        if(MovieStatus == 0){
            MovieStatus = 1;
            // Raise s1 to undo Start's 10000 drop; each later step raises the next object and
            // drops the previous one, e.g. at 0.4 s s2 comes up and s1 goes down.
            float newyS1 = s1.position.y+10000;
            Vector3 tempposS1 = s1.position;
            tempposS1.y = newyS1;
            s1.position = tempposS1;
            yield return new WaitForSeconds(MovieTime);
            float newyS2 = s2.position.y+10000;
            Vector3 tempposS2 = s2.position;
            tempposS2.y = newyS2;
            s2.position = tempposS2;
            float newyS1D = s1.position.y-10000;
            Vector3 tempposS1D = s1.position;
            tempposS1D.y = newyS1D;
            s1.position = tempposS1D;
            yield return new WaitForSeconds(MovieTime);
            float newyS3 = s3.position.y+10000;
            Vector3 tempposS3 = s3.position;
            tempposS3.y = newyS3;
            s3.position = tempposS3;
            float newyS2D = s2.position.y-10000;
            Vector3 tempposS2D = s2.position;
            tempposS2D.y = newyS2D;
            s2.position = tempposS2D;
            yield return new WaitForSeconds(MovieTime);
            float newyS4 = s4.position.y+10000;
            Vector3 tempposS4 = s4.position;
            tempposS4.y = newyS4;
            s4.position = tempposS4;
            float newyS3D = s3.position.y-10000;
            Vector3 tempposS3D = s3.position;
            tempposS3D.y = newyS3D;
            s3.position = tempposS3D;
            yield return new WaitForSeconds(MovieTime);
            float newyS5 = s5.position.y+10000;
            Vector3 tempposS5 = s5.position;
            tempposS5.y = newyS5;
            s5.position = tempposS5;
            float newyS4D = s4.position.y-10000;
            Vector3 tempposS4D = s4.position;
            tempposS4D.y = newyS4D;
            s4.position = tempposS4D;
            yield return new WaitForSeconds(MovieTime);
            float newyS6 = s6.position.y+10000;
            Vector3 tempposS6 = s6.position;
            tempposS6.y = newyS6;
            s6.position = tempposS6;
            float newyS5D = s5.position.y-10000;
            Vector3 tempposS5D = s5.position;
            tempposS5D.y = newyS5D;
            s5.position = tempposS5D;
            yield return new WaitForSeconds(MovieTime);
            float newyS7 = s7.position.y+10000;
            Vector3 tempposS7 = s7.position;
            tempposS7.y = newyS7;
            s7.position = tempposS7;
            float newyS6D = s6.position.y-10000;
            Vector3 tempposS6D = s6.position;
            tempposS6D.y = newyS6D;
            s6.position = tempposS6D;
            yield return new WaitForSeconds(MovieTime);
            float newyS8 = s8.position.y+10000;
            Vector3 tempposS8 = s8.position;
            tempposS8.y = newyS8;
            s8.position = tempposS8;
            float newyS7D = s7.position.y-10000;
            Vector3 tempposS7D = s7.position;
            tempposS7D.y = newyS7D;
            s7.position = tempposS7D;
            yield return new WaitForSeconds(MovieTime);
            float newyS9 = s9.position.y+10000;
            Vector3 tempposS9 = s9.position;
            tempposS9.y = newyS9;
            s9.position = tempposS9;
            float newyS8D = s8.position.y-10000;
            Vector3 tempposS8D = s8.position;
            tempposS8D.y = newyS8D;
            s8.position = tempposS8D;
            yield return new WaitForSeconds(MovieTime);
            float newyS10 = s10.position.y+10000;
            Vector3 tempposS10 = s10.position;
            tempposS10.y = newyS10;
            s10.position = tempposS10;
            float newyS9D = s9.position.y-10000;
            Vector3 tempposS9D = s9.position;
            tempposS9D.y = newyS9D;
            s9.position = tempposS9D;
            yield return new WaitForSeconds(MovieTime);
            float newyS11 = s11.position.y+10000;
            Vector3 tempposS11 = s11.position;
            tempposS11.y = newyS11;
            s11.position = tempposS11;
            float newyS10D = s10.position.y-10000;
            Vector3 tempposS10D = s10.position;
            tempposS10D.y = newyS10D;
            s10.position = tempposS10D;
            yield return new WaitForSeconds(MovieTime);
            // s11 stays up; timeron becomes 1 about 4.4 s after entry.
            timeron = 1;
        }
        // One-shot: moves to -51 so later runs skip it, then waits 12 s.
        if (PlatLeadEng == -50) {
            PlatLeadEng = -51;
            yield return new WaitForSeconds(12);
            timeron = 1;
        }
        // Checked before the -1000 branch, so with -1000 the first run bounces danca for about
        // 0.67 s, then switches to -999 and waits 7 s; later runs keep bouncing whenever
        // dancaengaged is 0.
        if ((PlatLeadEng == -1000 || PlatLeadEng == -999) && dancaengaged == 0) {
            dancaengaged = 1;
            for (i7 = 0; i7 < ndancady; i7++) {
                // Step is dancady / ndancady; the down loop subtracts the same amount, so danca
                // ends where it began apart from float rounding.
                float newydanca = danca.position.y+(dancady/ndancady);
                Vector3 tempposdanca = danca.position;
                tempposdanca.y = newydanca;
                danca.position = tempposdanca;
                yield return new WaitForSeconds(.333f/10);
            }
            for (i7 = 0; i7 < ndancady; i7++) {
                float newydancadm = danca.position.y-(dancady/ndancady);
                Vector3 tempposdancadm = danca.position;
                tempposdancadm.y = newydancadm;
                danca.position = tempposdancadm;
                yield return new WaitForSeconds(.333f/10);
            }
            dancaengaged = 0;
        }
        if (PlatLeadEng == -1000) {
            PlatLeadEng = -999;
            yield return new WaitForSeconds(7);
            timeron = 1;
        }
        // The first run switches to -17 and waits 12.75 s; runs after it see -17 and start the
        // light cycle below.
        if (PlatLeadEng == -18) {
            PlatLeadEng = -17;
            yield return new WaitForSeconds(12.75f);
            timeron = 1;
        }
        // Cycle: lighthookrotvio on and lighthookrotblue dropped 10000, then dark, then
        // lighthookrotred on with lighthookrotblue raised back, then dark; lighthookrotblue is
        // back at its start before the gate reopens.
        if ((PlatLeadEng == -17 || PlatLeadEng == -18) && lighthookrotprocessed == 0) {
            lighthookrotprocessed = 1;
            lighthookrotred.intensity = 0;
            lighthookrotvio.intensity = 3;
            float newyS11 = lighthookrotblue.position.y-10000;
            Vector3 tempposS11 = lighthookrotblue.position;
            tempposS11.y = newyS11;
            lighthookrotblue.position = tempposS11;
            // 3 × hookrottscale, 0.3 s with the default scale.
            yield return new WaitForSeconds(3*hookrottscale);
            lighthookrotvio.intensity = 0;
            yield return new WaitForSeconds(1*hookrottscale);
            lighthookrotred.intensity = 3;
            lighthookrotvio.intensity = 0;
            float newyS11U = lighthookrotblue.position.y+10000;
            Vector3 tempposS11U = lighthookrotblue.position;
            tempposS11U.y = newyS11U;
            lighthookrotblue.position = tempposS11U;
            yield return new WaitForSeconds(3*hookrottscale);
            lighthookrotred.intensity = 0;
            yield return new WaitForSeconds(1*hookrottscale);
            lighthookrotprocessed = 0;
        }
        // Same pattern as -18/-17, with -16/-15 driving the same light cycle.
        if (PlatLeadEng == -16) {
            PlatLeadEng = -15;
            yield return new WaitForSeconds(12.75f);
            timeron = 1;
        }
        if ((PlatLeadEng == -15 || PlatLeadEng == -16) && lighthookrotprocessed == 0) {
            lighthookrotprocessed = 1;
            lighthookrotred.intensity = 0;
            lighthookrotvio.intensity = 3;
            float newyS11 = lighthookrotblue.position.y-10000;
            Vector3 tempposS11 = lighthookrotblue.position;
            tempposS11.y = newyS11;
            lighthookrotblue.position = tempposS11;
            yield return new WaitForSeconds(3*hookrottscale);
            lighthookrotvio.intensity = 0;
            yield return new WaitForSeconds(1*hookrottscale);
            lighthookrotred.intensity = 3;
            lighthookrotvio.intensity = 0;
            float newyS11U = lighthookrotblue.position.y+10000;
            Vector3 tempposS11U = lighthookrotblue.position;
            tempposS11U.y = newyS11U;
            lighthookrotblue.position = tempposS11U;
            yield return new WaitForSeconds(3*hookrottscale);
            lighthookrotred.intensity = 0;
            yield return new WaitForSeconds(1*hookrottscale);
            lighthookrotprocessed = 0;
        }
        // One-shot: after 10 s, stops AudioSource1 and plays AudioSource2; timeron becomes 1 5 s
        // later.
        if (PlatLeadEng == -14) {
            PlatLeadEng = -13;
            yield return new WaitForSeconds(10);
            AudioSource1.Stop();
            AudioSource2.Play();
            yield return new WaitForSeconds(5);
            timeron = 1;
        }
        // This runs before the -12 branch, so with -12 the first run starts this and waits 5 +
        // 500/60 ≈ 13.33 s. The next run skips it because anime3chareng is 1 and reaches the -12
        // branch, so that sequence starts one step later, in parallel.
        if ((PlatLeadEng == -12 || PlatLeadEng == -11) && anime3chareng == 0) {
            anime3chareng = 1;
            char1.Play();
            yield return new WaitForSeconds(5);
            char2.Play();
            char3.Play();
            yield return new WaitForSeconds(500f/60);
            anime3chareng = 0;
        }
        // ssscr0 rises after 1 s, ssscr1 after 4 more, timeron after 5 more: 10 s in all; Start
        // lowered both for -12.
        if (PlatLeadEng == -12) {
            PlatLeadEng = -11;
            yield return new WaitForSeconds(1);
            float newyssscr0 = ssscr0.position.y+10000;
            Vector3 tempposssscr0 = ssscr0.position;
            tempposssscr0.y = newyssscr0;
            ssscr0.position = tempposssscr0;
            yield return new WaitForSeconds(4);
            float newyssscr1 = ssscr1.position.y+10000;
            Vector3 tempposssscr1 = ssscr1.position;
            tempposssscr1.y = newyssscr1;
            ssscr1.position = tempposssscr1;
            yield return new WaitForSeconds(5);
            timeron = 1;
        }
        // Plays the same char1/char2/char3 pattern once, ending with timeron = 1 after about 13.33
        // s.
        if (PlatLeadEng == -10) {
            PlatLeadEng = -9;
            char1.Play();
            yield return new WaitForSeconds(5);
            char2.Play();
            char3.Play();
            yield return new WaitForSeconds(500f/60);
            timeron = 1;
        }
        // Start lowered ssscr1, ssscrm1, ssscr0 and serpsettlehand for -8, so each raise here
        // restores its authored height; ssscr2 drops at 2 s and rises again at 10 s, ending where
        // it started.
        if (PlatLeadEng == -8) {
            PlatLeadEng = -7;
            yield return new WaitForSeconds(2);
            float newyssscr1 = ssscr1.position.y+10000;
            Vector3 tempposssscr1 = ssscr1.position;
            tempposssscr1.y = newyssscr1;
            ssscr1.position = tempposssscr1;
            float newyssscr2 = ssscr2.position.y-10000;
            Vector3 tempposssscr2 = ssscr2.position;
            tempposssscr2.y = newyssscr2;
            ssscr2.position = tempposssscr2;
            yield return new WaitForSeconds(4);
            float newyssscrm1 = ssscrm1.position.y+10000;
            Vector3 tempposssscrm1 = ssscrm1.position;
            tempposssscrm1.y = newyssscrm1;
            ssscrm1.position = tempposssscrm1;
            yield return new WaitForSeconds(4);
            float newyssscrm1D = ssscrm1.position.y-10000;
            Vector3 tempposssscrm1D = ssscrm1.position;
            tempposssscrm1D.y = newyssscrm1D;
            ssscrm1.position = tempposssscrm1D;
            float newyssscr1D = ssscr1.position.y-10000;
            Vector3 tempposssscr1D = ssscr1.position;
            tempposssscr1D.y = newyssscr1D;
            ssscr1.position = tempposssscr1D;
            float newyssscr2U = ssscr2.position.y+10000;
            Vector3 tempposssscr2U = ssscr2.position;
            tempposssscr2U.y = newyssscr2U;
            ssscr2.position = tempposssscr2U;
            // serpsettlehand reappears as ssscr2 returns, and its Animation starts here.
            float newyserpsettlehand = serpsettlehand.position.y+10000;
            Vector3 tempposserpsettlehand = serpsettlehand.position;
            tempposserpsettlehand.y = newyserpsettlehand;
            serpsettlehand.position = tempposserpsettlehand;
            serpsettlehanda.Play();
            yield return new WaitForSeconds(1.5f);
            AudioSource1.Stop();
            PlayAudioClip(AudioClip2, plleadinsc.position, 100);
            float newyssscr0U = ssscr0.position.y+10000;
            Vector3 tempposssscr0U = ssscr0.position;
            tempposssscr0U.y = newyssscr0U;
            ssscr0.position = tempposssscr0U;
            // 0.833 s then 3 s, about 3.83 s before timeron.
            yield return new WaitForSeconds(0.8333333f);
            yield return new WaitForSeconds(3);
            timeron = 1;
        }
        // Clips 1, 2 and 3 start at 0, 4 and 5 s, and timeron follows at 8 s.
        if (PlatLeadEng == -6) {
            PlatLeadEng = -5;
            PlayAudioClip(AudioClip1, plleadinsc.position, 100);
            yield return new WaitForSeconds(4);
            PlayAudioClip(AudioClip2, plleadinsc.position, 100);
            yield return new WaitForSeconds(1);
            PlayAudioClip(AudioClip3, plleadinsc.position, 100);
            yield return new WaitForSeconds(3);
            timeron = 1;
        }
        // Also moves to -5, the value -6 ends in; no branch keyed on PlatLeadEng matches -5.
        if (PlatLeadEng == -4) {
            PlatLeadEng = -5;
            yield return new WaitForSeconds(7);
            // scrim is up from 7 to 11 s, scrfly rises at 12 s, scrborn is up from 16 to 20 s,
            // scrfly drops at 20 s and scrland rises at 21 s; Start lowered all four for -4.
            float newyscrim = scrim.position.y+10000;
            Vector3 tempposscrim = scrim.position;
            tempposscrim.y = newyscrim;
            scrim.position = tempposscrim;
            yield return new WaitForSeconds(4);
            float newyscrimd = scrim.position.y-10000;
            Vector3 tempposscrimd = scrim.position;
            tempposscrimd.y = newyscrimd;
            scrim.position = tempposscrimd;
            yield return new WaitForSeconds(1);
            float newyscrflyu = scrfly.position.y+10000;
            Vector3 tempposscrflyu = scrfly.position;
            tempposscrflyu.y = newyscrflyu;
            scrfly.position = tempposscrflyu;
            yield return new WaitForSeconds(4);
            float newyscrbornu = scrborn.position.y+10000;
            Vector3 tempposscrbornu = scrborn.position;
            tempposscrbornu.y = newyscrbornu;
            scrborn.position = tempposscrbornu;
            yield return new WaitForSeconds(4);
            float newyscrbornd = scrborn.position.y-10000;
            Vector3 tempposscrbornd = scrborn.position;
            tempposscrbornd.y = newyscrbornd;
            scrborn.position = tempposscrbornd;
            float newyscrfly = scrfly.position.y-10000;
            Vector3 tempposscrfly = scrfly.position;
            tempposscrfly.y = newyscrfly;
            scrfly.position = tempposscrfly;
            yield return new WaitForSeconds(1);
            float newyscrland = scrland.position.y+10000;
            Vector3 tempposscrland = scrland.position;
            tempposscrland.y = newyscrland;
            scrland.position = tempposscrland;
            AudioSource1.Stop();
            // Volume 1 here, unlike the 100 passed elsewhere.
            PlayAudioClip(AudioClip1, scrland.position, 1);
            yield return new WaitForSeconds(4);
            // 2 × ni steps of 5.01 / ni: with ni 10, 20 steps of 0.501 stretch treesky's z scale
            // by 10.02 over about 2 s.
            for (int ii = 0; ii < 2*ni; ii++) {
                float newztreesky = treesky.localScale.z+(5.01f/ni);
                Vector3 tempztreesky = treesky.localScale;
                tempztreesky.z = newztreesky;
                treesky.localScale = tempztreesky;
                yield return new WaitForSeconds(.1f);
            }
            // 20 × ni steps of 2.2 / CameraHN: with both at 10, 200 steps of 0.22 add 44 to the
            // intensity over about 10 s.
            for (int ii = 0; ii < 20*ni; ii++) {
                yield return new WaitForSeconds(.05f);
                FlashLight.intensity = FlashLight.intensity+(2.0f*1.1f/CameraHN);
            }
            yield return new WaitForSeconds(.75f);
            timeron = 1;
        }
        // Each x/z step is the platlt-to-platld offset divided by NPlatLMove, but it is added to
        // platlt0. platlt0 therefore shifts by that whole offset, and y is untouched.
        if (PlatLeadEng == 0) {
            PlatLeadEng = 1;
            platla.CrossFade("walk");
            float difXforplatlt = (platld.position.x-platlt.position.x)/NPlatLMove;
            float difZforplatlt = (platld.position.z-platlt.position.z)/NPlatLMove;
            for (int ii = 0; ii<NPlatLMove; ii++) {
                float newXforplatlt0 = platlt0.position.x+difXforplatlt;
                Vector3 tempXforplatlt0 = platlt0.position;
                tempXforplatlt0.x = newXforplatlt0;
                platlt0.position = tempXforplatlt0;
                float newZforplatlt0 = platlt0.position.z+difZforplatlt;
                Vector3 tempZforplatlt0 = platlt0.position;
                tempZforplatlt0.z = newZforplatlt0;
                platlt0.position = tempZforplatlt0;
                yield return new WaitForSeconds(.1f);
            }
            AudioSource1.Stop();
            platla.CrossFade("idle");
            // Three clip2 one-shots one second apart, then 6 s before the FlashLight ramp.
            yield return new WaitForSeconds(2);
            PlayAudioClip(AudioClip2, platlt0.position, 100);
            yield return new WaitForSeconds(1);
            PlayAudioClip(AudioClip2, platlt0.position, 100);
            yield return new WaitForSeconds(1);
            PlayAudioClip(AudioClip2, platlt0.position, 100);
            yield return new WaitForSeconds(6);
            // CameraHN steps of 2.1 / CameraHN: with 10, the intensity rises by 2.1 over about 0.5
            // s.
            for (int iii = 0; iii<CameraHN; iii++) {
                yield return new WaitForSeconds(.05f);
                FlashLight.intensity = FlashLight.intensity+(2.1f/CameraHN);
            }
            PlayAudioClip(AudioClip1, platlt0.position, 1);
            // Steps are fixed from CameraH's start, so after CameraHN steps it sits on platld
            // within float rounding.
            float difXforCameraH = (platld.position.x-CameraH.position.x)/CameraHN;
            float difYforCameraH = (platld.position.y-CameraH.position.y)/CameraHN;
            float difZforCameraH = (platld.position.z-CameraH.position.z)/CameraHN;
            for (int iiii = 0; iiii<CameraHN; iiii++) {
                float newXforCameraH = CameraH.position.x+difXforCameraH;
                Vector3 tempXforCameraH = CameraH.position;
                tempXforCameraH.x = newXforCameraH;
                CameraH.position = tempXforCameraH;
                float newZforCameraH = CameraH.position.z+difZforCameraH;
                Vector3 tempZforCameraH = CameraH.position;
                tempZforCameraH.z = newZforCameraH;
                CameraH.position = tempZforCameraH;
                float newYforCameraH = CameraH.position.y+difYforCameraH;
                Vector3 tempYforCameraH = CameraH.position;
                tempYforCameraH.y = newYforCameraH;
                CameraH.position = tempYforCameraH;
                yield return new WaitForSeconds(.05f);
            }
            // CameraHN turns of 10° about the local y axis: 100° with the default 10.
            for (int iiiii = 0; iiiii<CameraHN; iiiii++) {
                CameraH.Rotate(0, 10, 0);
                yield return new WaitForSeconds(.05f);
            }
            yield return new WaitForSeconds(2);
            timeron = 1;
        }
        {if (plleadinscphase == -1) {
                // Phase 2 blocks both plleadinsc branches for 10/3 ≈ 3.33 s, then plleadinsc
                // rises; phase 0 lets this same run fall straight into the wobble below.
                plleadinscphase = 2;
                yield return new WaitForSeconds(10.0f/3);
                float newYplleadinsc = plleadinsc.position.y+10000;
                Vector3 tempYplleadinsc = plleadinsc.position;
                tempYplleadinsc.y = newYplleadinsc;
                plleadinsc.position = tempYplleadinsc;
                plleadinscphase = 0;
            }}
        {if (plleadinscphase == 0) {
                // ni steps of dxinsc right, ni back, then a 4 s pause before phase 0 lets a later
                // run repeat it.
                plleadinscphase = 1;
                for (i = 0; i<ni; i++) {
                    float newXplleadinsc = plleadinsc.position.x+dxinsc;
                    Vector3 tempXplleadinsc = plleadinsc.position;
                    tempXplleadinsc.x = newXplleadinsc;
                    plleadinsc.position = tempXplleadinsc;
                    yield return new WaitForSeconds(ti/(ni+1));
                }
                for (i = 0; i<ni; i++) {
                    float newXplleadinscm = plleadinsc.position.x-dxinsc;
                    Vector3 tempXplleadinscm = plleadinsc.position;
                    tempXplleadinscm.x = newXplleadinscm;
                    plleadinsc.position = tempXplleadinscm;
                    yield return new WaitForSeconds(ti/(ni+1));
                }
                yield return new WaitForSeconds(4);
                plleadinscphase = 0;
            }}
        {if (blinkphase == 0) {
                // blinkscreentransform drops 10000 after timed seconds and comes back after
                // another timed; each new run can repeat this once blinkphase is 0 again.
                blinkphase = 1;
                yield return new WaitForSeconds(timed);
                float newYbscr = blinkscreentransform.position.y-10000;
                Vector3 tempYbscr = blinkscreentransform.position;
                tempYbscr.y = newYbscr;
                blinkscreentransform.position = tempYbscr;
                yield return new WaitForSeconds(timed);
                float newYbscru = blinkscreentransform.position.y+10000;
                Vector3 tempYbscru = blinkscreentransform.position;
                tempYbscru.y = newYbscru;
                blinkscreentransform.position = tempYbscru;
                blinkphase = 0;
            }}
        // timeron going from -1 to 0 lets only one run start this; it takes 12 + 2 + 1 + 13 + 3 +
        // 3 + 5 + 3 = 42 s.
        if (PlatLeadEng == -2) {
            if (timeron == -1) {
                timeron = 0;
                yield return new WaitForSeconds(12);
                AudioSource1.Play();
                yield return new WaitForSeconds(2);
                AudioSource1.Stop();
                // Restarts AudioSource1 from the beginning.
                AudioSource1.Play();
                yield return new WaitForSeconds(1f);
                // Fire emits for 13 s, then Fire2 takes over; this method never turns Fire2 off.
                Fire.emit = true;
                yield return new WaitForSeconds(13);
                Fire.emit = false;
                Fire2.emit = true;
                AudioSource1.Stop();
                PlayAudioClip(AudioClip1, LUGLIGHTPOS.position, 100);
                yield return new WaitForSeconds(3);
                // screen1 and then screen0 come back up 3 s apart, undoing Start's drop when
                // IsScreen1Assigned / IsScreen0Assigned is 1.
                float newYscreen1 = screen1.position.y+10000;
                Vector3 tempYscreen1 = screen1.position;
                tempYscreen1.y = newYscreen1;
                screen1.position = tempYscreen1;
                PlayAudioClip(AudioClip2, LUGLIGHTPOS.position, 100);
                yield return new WaitForSeconds(3);
                float newYscreen0 = screen0.position.y+10000;
                Vector3 tempYscreen0 = screen0.position;
                tempYscreen0.y = newYscreen0;
                screen0.position = tempYscreen0;
                PlayAudioClip(AudioClip2, LUGLIGHTPOS.position, 100);
                yield return new WaitForSeconds(5);
                // Moves LUGLIGHTPOS to z = -85.83 and keeps its x and y.
                float tempzl = 85.83f*-1;
                Vector3 tempposl = LUGLIGHTPOS.position;
                tempposl.z = tempzl;
                LUGLIGHTPOS.position = tempposl;
                yield return new WaitForSeconds(3);
                timeron = 1;
            }
        }
            else if (PlatLeadEng == -1) {
                // After 4.167 + 2.5 + 0.834 + 7.499 = 15 s, the scene named p4lev1_5 is loaded.
                if (timeron == -1) {
                    timeron = 0;
                    yield return new WaitForSeconds(4.167f);
                    AudioSource1.Play();
                    yield return new WaitForSeconds(2.5f);
                    // A second Play restarts AudioSource1 from the start.
                    AudioSource1.Play();
                    yield return new WaitForSeconds(.834f);
                    AudioSource3.Play();
                    yield return new WaitForSeconds(4.699f+2.8f);
                    timeron = 1;
                    Application.LoadLevel("p4lev1_5");
                }
            }
            else {
                // Entered only while PlatLeadEng is 0 and timeron is -1; waits 21.5 s before
                // setting timeron to 1.
                if (PlatLeadEng == 0) {
                    if (timeron == -1) {
                        timeron = 0;
                        yield return new WaitForSeconds(21.5f);
                        timeron = 1;
                    }
                }
            }
    }
    /// <summary>
    /// Hides s1..s11, and, depending on PlatLeadEng and the Is...Assigned flags, the objects the
    /// matching sequence raises later. Each drop is 10000 on y, so the later +10000 restores the
    /// exact authored height.
    /// </summary>
    public void Start() {
        float newyS1 = s1.position.y-10000;
        Vector3 tempposS1 = s1.position;
        tempposS1.y = newyS1;
        s1.position = tempposS1;
        float newyS2 = s2.position.y-10000;
        Vector3 tempposS2 = s2.position;
        tempposS2.y = newyS2;
        s2.position = tempposS2;
        float newyS3 = s3.position.y-10000;
        Vector3 tempposS3 = s3.position;
        tempposS3.y = newyS3;
        s3.position = tempposS3;
        float newyS4 = s4.position.y-10000;
        Vector3 tempposS4 = s4.position;
        tempposS4.y = newyS4;
        s4.position = tempposS4;
        float newyS5 = s5.position.y-10000;
        Vector3 tempposS5 = s5.position;
        tempposS5.y = newyS5;
        s5.position = tempposS5;
        float newyS6 = s6.position.y-10000;
        Vector3 tempposS6 = s6.position;
        tempposS6.y = newyS6;
        s6.position = tempposS6;
        float newyS7 = s7.position.y-10000;
        Vector3 tempposS7 = s7.position;
        tempposS7.y = newyS7;
        s7.position = tempposS7;
        float newyS8 = s8.position.y-10000;
        Vector3 tempposS8 = s8.position;
        tempposS8.y = newyS8;
        s8.position = tempposS8;
        float newyS9 = s9.position.y-10000;
        Vector3 tempposS9 = s9.position;
        tempposS9.y = newyS9;
        s9.position = tempposS9;
        float newyS10 = s10.position.y-10000;
        Vector3 tempposS10 = s10.position;
        tempposS10.y = newyS10;
        s10.position = tempposS10;
        float newyS11 = s11.position.y-10000;
        Vector3 tempposS11 = s11.position;
        tempposS11.y = newyS11;
        s11.position = tempposS11;
        if (IsEpisodePlLead == 1) {
            float newyplleadinsc = plleadinsc.position.y-10000;
            Vector3 tempposplleadinsc = plleadinsc.position;
            tempposplleadinsc.y = newyplleadinsc;
            plleadinsc.position = tempposplleadinsc;
        }
        // Sequences 0 and -2 start with FlashLight at zero; the 0 sequence ramps it up.
        if (PlatLeadEng == -2 || PlatLeadEng == 0)
            FlashLight.intensity = 0;
        if (IsScreen0Assigned == 1) {
            float newyscreen0 = screen0.position.y-10000;
            Vector3 tempposscreen0 = screen0.position;
            tempposscreen0.y = newyscreen0;
            screen0.position = tempposscreen0;
        }
        if (IsScreen1Assigned == 1) {
            float newyscreen1 = screen1.position.y-10000;
            Vector3 tempposscreen1 = screen1.position;
            tempposscreen1.y = newyscreen1;
            screen1.position = tempposscreen1;
        }
        if (PlatLeadEng == -4) {
            float newyscrim = scrim.position.y-10000;
            Vector3 tempposscrim = scrim.position;
            tempposscrim.y = newyscrim;
            scrim.position = tempposscrim;
            float newyscrborn = scrborn.position.y-10000;
            Vector3 tempposscrborn = scrborn.position;
            tempposscrborn.y = newyscrborn;
            scrborn.position = tempposscrborn;
            float newyscrland = scrland.position.y-10000;
            Vector3 tempposscrland = scrland.position;
            tempposscrland.y = newyscrland;
            scrland.position = tempposscrland;
            float newyscrfly = scrfly.position.y-10000;
            Vector3 tempposscrfly = scrfly.position;
            tempposscrfly.y = newyscrfly;
            scrfly.position = tempposscrfly;
        }
        if (PlatLeadEng == -8) {
            float newyserpsettlehand = serpsettlehand.position.y-10000;
            Vector3 tempposserpsettlehand = serpsettlehand.position;
            tempposserpsettlehand.y = newyserpsettlehand;
            serpsettlehand.position = tempposserpsettlehand;
            float newyssscrm1 = ssscrm1.position.y-10000;
            Vector3 tempposssscrm1 = ssscrm1.position;
            tempposssscrm1.y = newyssscrm1;
            ssscrm1.position = tempposssscrm1;
            float newyssscr0 = ssscr0.position.y-10000;
            Vector3 tempposssscr0 = ssscr0.position;
            tempposssscr0.y = newyssscr0;
            ssscr0.position = tempposssscr0;
            float newyssscr1 = ssscr1.position.y-10000;
            Vector3 tempposssscr1 = ssscr1.position;
            tempposssscr1.y = newyssscr1;
            ssscr1.position = tempposssscr1;
        }
        if (PlatLeadEng == -12) {
            float newyssscr0 = ssscr0.position.y-10000;
            Vector3 tempposssscr0 = ssscr0.position;
            tempposssscr0.y = newyssscr0;
            ssscr0.position = tempposssscr0;
            float newyssscr1 = ssscr1.position.y-10000;
            Vector3 tempposssscr1 = ssscr1.position;
            tempposssscr1.y = newyssscr1;
            ssscr1.position = tempposssscr1;
        }

    }

    public void Main() {
    }
}
