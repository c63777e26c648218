/*
 * Animates two water materials each frame by shifting their texture offsets based on game time.
 */
using UnityEngine;

[System.Serializable]
public class WaterMovement : MonoBehaviour
{
	public Renderer waterSurface;
	public Renderer pipeWater;
	void Update()
	{
		float t = Time.time;
		// Swings between 0 and 0.05 and back; at t=2.5, PingPong(0.5,1)=0.5 gives an offset of
		// 0.025.
		float offset = Mathf.PingPong ( t*0.2f, 1 ) * 0.05f;
		waterSurface.material.mainTextureOffset = new Vector2 (offset, offset);
		// Each axis wraps into 0..1 and scrolls at its own rate.
		pipeWater.material.mainTextureOffset = new Vector2 (t*0.2f%1, t*1.3f%1);
	}

}
