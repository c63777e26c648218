/*
 * Shows this object while maingui's InputCount is at least ThisInputNumber, and otherwise hides it
 * 100 units lower. OnPosition records the current state, so each move happens once per change
 * rather than every frame.
 */
using UnityEngine;

[System.Serializable]
public class inp1 : MonoBehaviour {
	public Transform MainCamera;
	public int ThisInputNumber;
	public int OnPosition;
	
	public inp1 ()
	{
		this.ThisInputNumber = 0;
		this.OnPosition = 1;
	}
	public void  Update (  )
	{
		if ( ((maingui)this.MainCamera.GetComponent ( typeof(maingui) )).InputCount >= this.ThisInputNumber) {
			if ( this.OnPosition == 0) {
				var position = this.transform.position;
				position.y += 100;
				this.transform.position = position;
			}
			this.OnPosition = 1;
		} else {
			if ( this.OnPosition == 1) {
				var position = this.transform.position;
				position.y -= 100;
				this.transform.position = position;
			}
			this.OnPosition = 0;
		}
	}
	public void  Start (  )
	{
		this.OnPosition = 1;
	}
	public void  Main (  )
	{
	}
}
