using UnityEngine;

[System.Serializable]
public class InputBarKodak2 : MonoBehaviour {
	public Transform MainCamera;
	public float xup;
	public float xup2;
	public float yup;
	public float yup2;
	public float xup3;
	public float yup3;
	public float xup4;
	public float yup4;
	public float xup5;
	public float yup5;
	public float ydown;
	public float delta;
	
	public InputBarKodak2 ()
	{
	}
	public void  Update (  )
	{
		// The bar is placed at the spot for the current input state: 1 to 5 pick a preset, and
		// anything else drops it 100 units below.
		if ( ((maingui)this.MainCamera.GetComponent ( typeof(maingui) )).IsKodakInputOn == 1) {
			var  tempxpos2 = this.xup;
			var tempVar9C = this.transform.position;
			var  tempVar = tempVar9C.x = tempxpos2;
			this.transform.position = tempVar9C;
			var  tempypos2 = this.yup;
			var tempVar9D = this.transform.position;
			var  tempVar2 = tempVar9D.y = tempypos2;
			this.transform.position = tempVar9D;
			// delta is the y offset from the first spot; for example, at state 3 with a start y of
			// 4, delta = 2 - 4 = -2.
			this.delta = 0;
		} else {
			
			if ( ((maingui)this.MainCamera.GetComponent ( typeof(maingui) )).IsKodakInputOn == 2) {
				var  tempxpos22 = this.xup2;
				var tempVar9E = this.transform.position;
				var  tempVar3 = tempVar9E.x = tempxpos22;
				this.transform.position = tempVar9E;
				var  tempypos22 = this.yup2;
				var tempVar9F = this.transform.position;
				var  tempVar4 = tempVar9F.y = tempypos22;
				this.transform.position = tempVar9F;
				this.delta = (this.yup2 - this.yup);
			} else {
				
				if ( ((maingui)this.MainCamera.GetComponent ( typeof(maingui) )).IsKodakInputOn == 3) {
					var  tempxpos23 = this.xup3;
					var tempVar9G = this.transform.position;
					var  tempVar5 = tempVar9G.x = tempxpos23;
					this.transform.position = tempVar9G;
					var  tempypos23 = this.yup3;
					var tempVar9H = this.transform.position;
					var  tempVar6 = tempVar9H.y = tempypos23;
					this.transform.position = tempVar9H;
					this.delta = (this.yup3 - this.yup);
				} else {
					
					if ( ((maingui)this.MainCamera.GetComponent ( typeof(maingui) )).IsKodakInputOn == 4) {
						var  tempxpos24 = this.xup4;
						var tempVar9I = this.transform.position;
						var  tempVar7 = tempVar9I.x = tempxpos24;
						this.transform.position = tempVar9I;
						var  tempypos24 = this.yup4;
						var tempVar9J = this.transform.position;
						var  tempVar8 = tempVar9J.y = tempypos24;
						this.transform.position = tempVar9J;
						this.delta = (this.yup4 - this.yup);
					} else {
						
						if ( ((maingui)this.MainCamera.GetComponent ( typeof(maingui) )).IsKodakInputOn == 5) {
							var  tempxpos25 = this.xup5;
							var tempVar9K = this.transform.position;
							var  tempVar10 = tempVar9K.x = tempxpos25;
							this.transform.position = tempVar9K;
							var  tempypos25 = this.yup5;
							var tempVar9L = this.transform.position;
							var  tempVar11 = tempVar9L.y = tempypos25;
							this.transform.position = tempVar9L;
							this.delta = (this.yup5 - this.yup);
						} else {
							
							// Only y changes here, so x keeps the last preset spot that was used.
							var  tempypos26 = this.ydown;
							var tempVar9M = this.transform.position;
							var  tempVar12 = tempVar9M.y = tempypos26;
							this.transform.position = tempVar9M;
						}
					}
				}
			}
		}
	}
	public void  Start (  )
	{
		// Every spot is a multiple of the start position, so moving the bar in the scene rescales
		// them all; a start at x = 0 puts x at 0 for every spot.
		this.yup = this.transform.position.y;
		this.yup2 = (this.transform.position.y * 0);
		this.yup3 = (this.transform.position.y * 0.5f);
		this.xup = this.transform.position.x;
		this.xup2 = this.transform.position.x;
		this.xup3 = (this.transform.position.x * 9);
		this.xup4 = (this.transform.position.x * 16.3f);
		// For example, a start of (2, 4) gives spot 4 at (32.6, 8).
		this.yup4 = (this.transform.position.y * 2);
		this.xup5 = (this.transform.position.x * 14.3f);
		this.yup5 = (this.transform.position.y * 0.35f);
		this.ydown = (this.transform.position.y - 100);
		this.delta = 0;
	}
	public void  Main (  )
	{
	}
}
