/*
 * Slides a frame along x in dx steps while the player stands in its trigger, and carries the
 * player with it until the frame passes XDest. The object keystr is shifted 10000 units up when
 * the player first engages and back down on leaving or on arrival. Each step runs only when MoveOn
 * is 1, and this class never sets MoveOn to 1 itself. p4l1podval reads IsOnDestination.
 */
using UnityEngine;

[System.Serializable]
public class p4l1freng : MonoBehaviour
{
	public Animation FrameAnime;
	/// <summary>
	/// This is 0 until the frame passes XDest, and after that neither trigger handler acts.
	/// </summary>
	public int IsOnDestination = 0;
	public float XDest = -16.925f;
	public Transform FrameTr;
	public float keyposy = 0.1f;
	public float FrameTrPosNew = 0.1f;
	public Transform Player;
	public float ox = 0.1f;
	public float oz = 0.1f;
	public int MoveOn = 0;
	public float dx = 0.5f;
	/// <summary>
	/// With FrameID 0 the frame arrives when x drops below XDest; with any other FrameID it arrives
	/// when x rises above XDest.
	/// </summary>
	public int FrameID = 0;
	public int engaged = 0;
	public Transform keystr;
	public int counter = 0;

	public void OnTriggerStay(Collider other)
	{
		keyposy = keystr.position.y;
		if (IsOnDestination != 0)
		{
			return;
		}
		if (engaged == 0)
		{
			counter++;
			engaged = 1;
			Vector3 keyPos = keystr.position;
			// A player's collider staying in the trigger calls this every physics step, so engaged
			// makes this lift and the ox/oz capture happen once per entry.
			keyPos.y += 10000f;
			keystr.position = keyPos;
			ox = Player.position.x;
			oz = Player.position.z;
		}
		if (engaged == 1 && MoveOn == 1)
		{
			// Clearing the flag at once turns each MoveOn pulse into exactly one dx step.
			MoveOn = 0;
			Vector3 framePos = FrameTr.position;
			framePos.x += dx;
			FrameTr.position = framePos;
			if (FrameID == 0)
			{
				if (FrameTr.position.x < XDest)
				{
					if (IsOnDestination == 0)
					{
						Vector3 keyPos = keystr.position;
						keyPos.y -= 10000f;
						keystr.position = keyPos;
					}
					IsOnDestination = 1;
					if ((bool)FrameAnime)
					{
						FrameAnime.Play();
					}
				}
			}
			else if (FrameTr.position.x > XDest)
			{
				if (IsOnDestination == 0)
				{
					Vector3 keyPos = keystr.position;
					keyPos.y -= 10000f;
					keystr.position = keyPos;
				}
				IsOnDestination = 1;
				if ((bool)FrameAnime)
				{
					FrameAnime.Play();
				}
				// On arrival a frame with a nonzero FrameID is raised 4.5, on top of the 2.25 it
				// gained in Start.
				Vector3 raisedPos = FrameTr.position;
				raisedPos.y += 4.5f;
				FrameTr.position = raisedPos;
			}
			FrameTrPosNew = FrameTr.position.x;
			// The player's x follows ox, which moves by the same dx as the frame, and z is pinned
			// to oz, so the player rides along without drifting sideways.
			ox += dx;
			Vector3 playerPos = Player.position;
			playerPos.x = ox;
			Player.position = playerPos;
			playerPos = Player.position;
			playerPos.z = oz;
			Player.position = playerPos;
			if ((bool)audio)
			{
				audio.Play();
			}
		}
	}

	public void OnTriggerExit(Collider other)
	{
		// Leaving before arrival undoes the engage. After arrival keystr stays where arrival put
		// it.
		if (engaged == 1 && IsOnDestination == 0)
		{
			counter--;
			engaged = 0;
			Vector3 keyPos = keystr.position;
			keyPos.y -= 10000f;
			keystr.position = keyPos;
		}
	}

	public void Start()
	{
		if (FrameID == 0)
		{
			Vector3 keyPos = keystr.position;
			keyPos.y -= 10000f;
			keystr.position = keyPos;
		}
		if (FrameID == 1)
		{
			Vector3 framePos = FrameTr.position;
			framePos.y += 2.25f;
			FrameTr.position = framePos;
		}
	}

	public void Main()
	{
	}
}
