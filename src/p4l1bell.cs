/*
 * Drives a bell pad: entering lifts keytr 10000 units and switches u's UPDATEcubep4l1 to
 * ualonemode 1, leaving undoes the lift, and once tpressed is 1 a stay swaps the bell for its
 * green copy and opens both gates.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class p4l1bell : MonoBehaviour
{
 public Animation gateleft;
 public Animation gateright;
 public Transform bell;
 public Transform bellgreen;
 public Transform u;
 public int tpressed = 0;
 public Transform keytr;
 
 public void OnTriggerEnter(Collider other) {
 
 if (tpressed == 0) {
 keytr.position = new Vector3(keytr.position.x, keytr.position.y + 10000, keytr.position.z);
 ((UPDATEcubep4l1)u.GetComponent(typeof(UPDATEcubep4l1))).ualonemode = 1;
 }
 }
 
 public IEnumerator OnTriggerStay(Collider other) {
 if (tpressed == 1) {
 // Setting tpressed to 2 first stops later stay calls from rerunning this sequence, and it also
 // makes OnTriggerExit leave keytr in place.
 tpressed = 2;
 ((UPDATEcubep4l1)u.GetComponent(typeof(UPDATEcubep4l1))).ualonemode = 0;
 
 keytr.position = new Vector3(keytr.position.x, keytr.position.y-10000, keytr.position.z);
 
 bellgreen.position = new Vector3(bellgreen.position.x, bellgreen.position.y + 10000, bellgreen.position.z);
 bell.position = new Vector3(bell.position.x, bell.position.y - 10000, bell.position.z);
 // The right gate opens 2 s after the swap, and the left gate opens 0.2 s after that.
 yield return new WaitForSeconds(2);
 gateright.CrossFade("open",0.1f);
 yield return new WaitForSeconds(0.2f);
 gateleft.CrossFade("open",0.1f);
}
 }
 
 public void OnTriggerExit(Collider other) {
 if (tpressed != 2) {
 keytr.position = new Vector3(keytr.position.x, keytr.position.y-10000, keytr.position.z);
 }
 }
 
 public void Start () {
 // bellgreen starts 10000 units below its placed height; the stay sequence lifts it back by the
 // same amount.
 bellgreen.position = new Vector3(bellgreen.position.x, bellgreen.position.y - 10000, bellgreen.position.z);
 }

 public void Main () {
 
 }
 
}
