using UnityEngine;
using Xunit;

public class LevelTests : Scene
{
	[Fact]
	public void J14_UpdateCuber2l2HidesItsPiecesAndItsStayLoadsHookRotSideDown()
	{
		UpdateCuber2l2 level = Add<UpdateCuber2l2>("FinalPoint");
		StartMENUGUIr2game1camera gui = Add<StartMENUGUIr2game1camera>("Main Camera");
		gui.FinalPoint = level.transform;
		Engine.Frame();
		foreach (Transform t in new[] { level.KickRight, level.KickLeft, level.DirtyTrick, level.PickCap, level.ThrowCap, level.TakeLug, level.lifebarorange, level.lifebaryel, level.cap, level.lug1, level.lug6 })
		{
			Assert.Equal(-10000, Y(t));
		}
		Assert.Null(Application.loadedLevelName);

		Engine.Enter(Player(), level);
		Engine.Run(0.04f);
		Assert.Equal("r2e2hookrotsidedown_1", Application.loadedLevelName);
	}

	[Fact]
	public void J16_UpdateCuber2l2_3StayOf4Point1SecondsLoadsHandEscape()
	{
		UpdateCuber2l2_3 level = Add<UpdateCuber2l2_3>("FinalPoint");
		StartMENUGUIr2game3camera gui = Add<StartMENUGUIr2game3camera>("Main Camera");
		gui.FinalPoint = level.transform;
		Engine.Enter(Player(), level);
		Engine.Run(4.05f);
		Assert.Equal(0, level.timeron);
		Assert.Null(Application.loadedLevelName);
		Engine.Run(0.1f);
		Assert.Equal(1, level.timeron);
		Assert.Equal("r2e2handescape_1", Application.loadedLevelName);
	}
}
