/*
 * Handles a one-time pickup. On the first trigger entry, the cap is sent far below, the copy on
 * the hero is scaled up, and pickcapobj is raised into view for two seconds before flags are set
 * on the control script. That script is fetched from UpdateCube in Start, so Start must run before
 * any entry.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class captrr2e3 : MonoBehaviour {
	public Transform pickcapobj;
	public Transform cap;
	public Transform caponhero;
	public UpdateCuber2le3_2 PlayerRelativeControlScript;
	public Transform UpdateCube;
	public int iscappicked;
	
	public captrr2e3 ()
	{
		this.iscappicked = 0;
	}
	public IEnumerator  OnTriggerEnter ( Collider other  )
	{
		if ( this.iscappicked == 0) {
			this.iscappicked = 1;
			var position = this.cap.position;
			position.y = -10000;
			this.cap.position = position;
			var scale = this.caponhero.localScale;
			scale.x = 13.33568f;
			this.caponhero.localScale = scale;
			scale = this.caponhero.localScale;
			scale.y = 13.33568f;
			this.caponhero.localScale = scale;
			scale = this.caponhero.localScale;
			scale.z = 13.33568f;
			this.caponhero.localScale = scale;
			// Start lowered pickcapobj by 10000, so this restores its original height. The
			// matching lowering after the wait hides it again.
			position = this.pickcapobj.position;
			position.y += 10000;
			this.pickcapobj.position = position;
			this.PlayerRelativeControlScript.KickBoardNumber = -1;
			yield return new WaitForSeconds ( 2f );
			position = this.pickcapobj.position;
			position.y -= 10000;
			this.pickcapobj.position = position;
			this.PlayerRelativeControlScript.islightson = 1;
			this.PlayerRelativeControlScript.isfin = 1;
		}
	}
	public void  Start (  )
	{
		this.PlayerRelativeControlScript = (UpdateCuber2le3_2)this.UpdateCube.GetComponent ( typeof(UpdateCuber2le3_2) );
		var position = this.pickcapobj.position;
		position.y -= 10000;
		this.pickcapobj.position = position;
	}
	public void  Main (  )
	{
	}
}
