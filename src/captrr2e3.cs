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
		// The cap can be picked up only once. Any collider will trigger it.
		if ( this.iscappicked == 0) {
			this.iscappicked = 1;
			// The world cap is sent far below the level, and the copy on the hero is scaled up to
			// show it.
			int  tempypos = -10000;
			var tempVarB9 = this.cap.position;
			var  tempVar = tempVarB9.y = tempypos;
			this.cap.position = tempVarB9;
			float  tempdx = 13.33568f;
			var tempVarBA = this.caponhero.localScale;
			var  tempVar2 = tempVarBA.x = tempdx;
			this.caponhero.localScale = tempVarBA;
			float  tempdy = 13.33568f;
			var tempVarBC = this.caponhero.localScale;
			var  tempVar3 = tempVarBC.y = tempdy;
			this.caponhero.localScale = tempVarBC;
			float  tempdz = 13.33568f;
			var tempVarBE = this.caponhero.localScale;
			var  tempVar4 = tempVarBE.z = tempdz;
			this.caponhero.localScale = tempVarBE;
			// Start lowers pickcapobj by 10000, so this raises it back into view for two seconds.
			float  tempypos2 = (this.pickcapobj.position.y + 10000);
			var tempVarBF = this.pickcapobj.position;
			var  tempVar5 = tempVarBF.y = tempypos2;
			this.pickcapobj.position = tempVarBF;
			this.PlayerRelativeControlScript.KickBoardNumber = -1;
			yield return new WaitForSeconds ( (float)2 );
			float  tempypos3 = (this.pickcapobj.position.y - 10000);
			var tempVarC0 = this.pickcapobj.position;
			var  tempVar6 = tempVarC0.y = tempypos3;
			this.pickcapobj.position = tempVarC0;
			this.PlayerRelativeControlScript.islightson = 1;
			this.PlayerRelativeControlScript.isfin = 1;
		}
	}
	public void  Start (  )
	{
		// The control script must be found here, because the trigger writes to it without
		// checking.
		this.PlayerRelativeControlScript = (UpdateCuber2le3_2)this.UpdateCube.GetComponent ( typeof(UpdateCuber2le3_2) );
		float  tempypos = (this.pickcapobj.position.y - 10000);
		var tempVarC1 = this.pickcapobj.position;
		var  tempVar = tempVarC1.y = tempypos;
		this.pickcapobj.position = tempVarC1;
	}
	public void  Main (  )
	{
	}
}
