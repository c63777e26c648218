/*
 * Runs flag-guarded sequences whenever Unity reports a collider staying in this trigger: a timer
 * taking LawTime from 1 to 3, a one-time camera loop, holding the player at ostrie, a delayed jump
 * to TaxiAppear, a light blink, a key wobble that places keyu, and shield tracking. Each stay call
 * starts a new coroutine, so each flag is set before its first wait so that overlapping runs skip
 * that block.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class UPDATEcubep4l1 : MonoBehaviour
{
 public int LawTime = 0;
 public float LawTimeAmount = 11.333333f;
 public Animation IsTheCameraAnime;
 public int IsTheVersion = 0;
 public int IsPlayerInPodval = 0;
 public Transform Player;
 public Animation PlayerA;
 public Transform ostrie;
 public int IsShieldWired = 0;
 public Transform Shield;
 public float Shdx = 1.10f;
 public float Shdz = 1.10f;
 public int TaxiAppearEngage = 0;
 public Transform TaxiAppear;
 public Light ligRed;
 public Light ligGreen;
 public Transform keystr;
 public Transform keyu;
 public int ualonemode = 0;
 public float ulevel = 0.10f;
 public int keystrengage = 0;
 public int LightMonkeyEngaged = 0;
 
 public IEnumerator OnTriggerStay(Collider other) {
 if (LawTime == 1) {
 LawTime = 2;
 // LawTime stays 2 for LawTimeAmount seconds, 11.33 by default, then becomes 3; this wait also
 // delays every later block in the same run.
 yield return new WaitForSeconds(LawTimeAmount);
 LawTime = 3;
 }
 if (IsTheVersion == 1) {
 // IsTheVersion moves 1 to 2 only after the wait, and only in the first run to get there; the next
 // check turns 2 into 3 so the camera loop cross-fade plays once.
 yield return new WaitForSeconds(3.3333333f);
 if (IsTheVersion == 1) IsTheVersion = 2;
 }
 if (IsTheVersion == 2) {
 IsTheVersion = 3;
 IsTheCameraAnime.CrossFade("loop",0.1f);
 }
 if (IsPlayerInPodval == 1) {
 IsPlayerInPodval = 2;
 
 // Twenty passes of 0.1 s hold the player at ostrie's x and z for about 2 s while keeping y. i %
 // 20 is 0 only when i is 0, so the animation starts once, and the reset to 1 lets a later stay
 // repeat the hold.
 for (int i = 0; i < 20; i++) {
 if (i % 20 == 0) PlayerA.CrossFade("receivebullet",0.1f);
 Player.position = new Vector3(ostrie.position.x, Player.position.y, Player.position.z);
 Player.position = new Vector3(Player.position.x, Player.position.y, ostrie.position.z);
 yield return new WaitForSeconds(0.1f);
}
 
 IsPlayerInPodval = 1;
 }
 if (TaxiAppearEngage == 0) {
 TaxiAppearEngage = 1;
 yield return new WaitForSeconds(6);
 Player.position = new Vector3(TaxiAppear.position.x, Player.position.y, Player.position.z);
 Player.position = new Vector3(Player.position.x, TaxiAppear.position.y, Player.position.z);
 Player.position = new Vector3(Player.position.x, Player.position.y, TaxiAppear.position.z);
 }
 if (LightMonkeyEngaged == 0) {
 LightMonkeyEngaged = 1;
 ligRed.intensity = 0;
 ligGreen.intensity = 0;
 yield return new WaitForSeconds(1);
 ligRed.intensity = 1;
 ligGreen.intensity = 1;
 yield return new WaitForSeconds(1.5f);
 LightMonkeyEngaged = 0;
 }
 if (keystrengage == 0 && keystr.position.y > -5000) {
 keystrengage = 1;
 // The else belongs to the ualonemode test: mode 1 puts keyu 10000 below ulevel, and any other
 // value puts it back at ulevel.
 if (keystr.position.y > -5000) if (ualonemode == 1) keyu.position = new Vector3(keyu.position.x, ulevel-10000, keyu.position.z); else keyu.position = new Vector3(keyu.position.x, ulevel, keyu.position.z);
 keystr.Rotate(0,5,0);
 yield return new WaitForSeconds(0.3f);
 keystr.Rotate(0,-5,0);
 yield return new WaitForSeconds(0.5f);
 keystr.Rotate(5,0,0);
 yield return new WaitForSeconds(0.3f);
 keystr.Rotate(-5,0,0);
 yield return new WaitForSeconds(0.5f);
 keystrengage = 0;
}
 if (IsShieldWired == 1) {
 Shield.position = new Vector3(Player.position.x + Shdx, Shield.position.y, Shield.position.z);
 Shield.position = new Vector3(Shield.position.x, Shield.position.y, Player.position.z + Shdz);
 }
 }
 
 public void Start () {
 // ulevel takes keyu's starting y, replacing the inspector value.
 ulevel = keyu.position.y;
 }

 public void Main () {
 
 }
 
}
