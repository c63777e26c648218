/*
 * Waits 7 seconds after the object starts, then loads scene index 3.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class asclo : MonoBehaviour
{
 public IEnumerator Start() {
 yield return new WaitForSeconds(7);
 Application.LoadLevel(3);
 }

 public void Main () {
 
 }
 
}
