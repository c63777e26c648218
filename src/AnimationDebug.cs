/*
 * Shows an editor-only debug label with the character's ground speed and the animation state
 * carrying the most weight. Start caches both components and removes this component outside the
 * editor. Each OnGUI call then scans animationController.animationTarget to pick the heaviest
 * state.
 */
using UnityEngine;

[System.Serializable]
[RequireComponentAttribute( typeof(AnimationController))]
public class  AnimationDebug : MonoBehaviour
{
	//Cache components
	private AnimationController animationController;
	private CharacterController character;
	
	public void  Start ()
	{
		character = (CharacterController)this.GetComponent(typeof(CharacterController));
		animationController = (AnimationController)this.GetComponent(typeof(AnimationController));
		
		if ( ! Application.isEditor)
		{
			Destroy (this);
		}
	}
	
	public void  OnGUI ()
	{
		GUI.skin.font = null;
		// Starts at zero, so a state is picked only if its weight is above zero; on ties the first
		// one found wins.
		float highestWeight = 0;
		AnimationState animationState = null;
        AnimationState anim_i;
		var enumerator = animationController.animationTarget.GetEnumerator();;
		while(enumerator.MoveNext())
		{
			anim_i =  (AnimationState) enumerator.Current;
			if (anim_i.weight > highestWeight)
			{
				highestWeight = anim_i.weight;
				animationState = anim_i;
			}
		}
		var velocity0x = character.velocity;
		var velocity = velocity0x;
		// Dropping y gives horizontal speed: velocity (3,-9,4) gives speed 5, while Vel still
		// shows the full vector.
		velocity.y = 0;
		var speed = velocity.magnitude;
		if (animationState)
			GUI.Label ( new Rect ( 10, 70, 400, 60 ),  string.Format ( "Vel: {5}  Speed: {0:0.000}\nAnimation: {1}\n  * weight {2:0.00}  speed {3:0.00} time {4:0.00}",  speed, animationState.name, animationState.weight, animationState.speed, animationState.normalizedTime, velocity0x ) );
	}
}
