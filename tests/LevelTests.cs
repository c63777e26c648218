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

	[Fact]
	public void J19_UpdateCuber2le3_2RocksTheStoneByStdegAndBack()
	{
		UpdateCuber2le3_2 level = Add<UpdateCuber2le3_2>("CubeUpdate");
		Collider player = Player();
		Engine.Enter(player, level);
		float most = 0;
		for (int i = 0; i < 20; i++)
		{
			Engine.Frame();
			most = System.Math.Max(most, level.stone.eulerAngles.z);
		}
		Assert.Equal(level.stdeg, most, 3);
		Engine.Exit(player, level);
		Engine.Run(0.5f);
		Assert.Equal(0, level.stone.eulerAngles.z, 3);
	}

	[Fact]
	public void J25_UpdateCuber2e3dojflyShowsItsSlidesThenTheSwayingInscription()
	{
		UpdateCuber2e3dojfly level = Add<UpdateCuber2e3dojfly>("FinalPoint");
		r2e3dojflygui_1 gui = Add<r2e3dojflygui_1>("Main Camera");
		gui.FinalPoint = level.transform;
		gui.WhatToLoad = "r2e3_2";
		level.IsEpisodePlLead = 1;
		level.plleadinscphase = -1;
		Engine.Enter(Player(), level);
		Engine.Run(0.3f);
		Assert.Equal(0, Y(level.s1));
		Assert.Equal(-10000, Y(level.s2));
		Engine.Run(0.4f);
		Assert.Equal(-10000, Y(level.s1));
		Assert.Equal(0, Y(level.s2));
		Engine.Run(2.6f);
		Assert.Equal(-10000, Y(level.plleadinsc));
		Engine.Run(0.1f);
		Assert.Equal(0, Y(level.plleadinsc));
		Engine.Run(0.05f);
		Assert.True(level.plleadinsc.position.x > 0);
		Assert.Null(Application.loadedLevelName);
		Engine.Run(1.1f);
		Assert.Equal(0, Y(level.s11));
		Assert.Equal(1, level.timeron);
		Assert.Equal("r2e3_2", Application.loadedLevelName);
	}

	[Fact]
	public void J26_UPDATEcubep4l1WigglesTheKeyAtItsPlacedHeight()
	{
		UPDATEcubep4l1 level = Add<UPDATEcubep4l1>("u");
		level.keyu.position = new Vector3(0, 5, 0);
		Engine.Enter(Player(), level);
		Engine.Run(0.1f);
		Assert.Equal(5, Y(level.keyu));
		Assert.Equal(5, level.keystr.eulerAngles.y);
		Engine.Run(2);
		level.ualonemode = 1;
		Engine.Run(1.5f);
		Assert.Equal(5 - 10000, Y(level.keyu));
	}
}
