/*
 * Moves this object to one of five preset positions, chosen each frame by the IsKodakInputOn value
 * on the maingui component of MainCamera, and otherwise drops it out of view. Start reads the
 * object's starting position and derives every preset from it by scaling. Update copies the chosen
 * preset into the transform and records in delta how far that preset's y lies from the starting y.
 */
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
	/// <summary>
	/// Offset of the current preset's y from yup. The fallback branch leaves it untouched, so it
	/// keeps its last value.
	/// </summary>
	public float delta;
	
	public InputBarKodak2 ()
	{
	}
	public void  Update (  )
	{
		// Each branch sets x and then y. Values other than 1 to 5, including the default 0, fall
		// through to the last else, which changes only y.
		if ( ((maingui)this.MainCamera.GetComponent ( typeof(maingui) )).IsKodakInputOn == 1) {
			var position = this.transform.position;
			position.x = this.xup;
			this.transform.position = position;
			position = this.transform.position;
			position.y = this.yup;
			this.transform.position = position;
			this.delta = 0;
		} else {
			
			if ( ((maingui)this.MainCamera.GetComponent ( typeof(maingui) )).IsKodakInputOn == 2) {
				var position = this.transform.position;
				position.x = this.xup2;
				this.transform.position = position;
				position = this.transform.position;
				position.y = this.yup2;
				this.transform.position = position;
				this.delta = (this.yup2 - this.yup);
			} else {
				
				if ( ((maingui)this.MainCamera.GetComponent ( typeof(maingui) )).IsKodakInputOn == 3) {
					var position = this.transform.position;
					position.x = this.xup3;
					this.transform.position = position;
					position = this.transform.position;
					position.y = this.yup3;
					this.transform.position = position;
					this.delta = (this.yup3 - this.yup);
				} else {
					
					if ( ((maingui)this.MainCamera.GetComponent ( typeof(maingui) )).IsKodakInputOn == 4) {
						var position = this.transform.position;
						position.x = this.xup4;
						this.transform.position = position;
						position = this.transform.position;
						position.y = this.yup4;
						this.transform.position = position;
						this.delta = (this.yup4 - this.yup);
					} else {
						
						if ( ((maingui)this.MainCamera.GetComponent ( typeof(maingui) )).IsKodakInputOn == 5) {
							var position = this.transform.position;
							position.x = this.xup5;
							this.transform.position = position;
							position = this.transform.position;
							position.y = this.yup5;
							this.transform.position = position;
							this.delta = (this.yup5 - this.yup);
						} else {
							
							var position = this.transform.position;
							position.y = this.ydown;
							this.transform.position = position;
						}
					}
				}
			}
		}
	}
	public void  Start (  )
	{
		this.yup = this.transform.position.y;
		// Presets are multiples of the start position, so a start at y 0 puts all the y presets at
		// 0. yup2 is 0 for any finite start y.
		this.yup2 = (this.transform.position.y * 0);
		this.yup3 = (this.transform.position.y * 0.5f);
		this.xup = this.transform.position.x;
		this.xup2 = this.transform.position.x;
		this.xup3 = (this.transform.position.x * 9);
		this.xup4 = (this.transform.position.x * 16.3f);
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
