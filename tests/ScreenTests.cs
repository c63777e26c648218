/*
 * Drives title, law, panel and cutscene screens in a simulated scene and checks which level each
 * one loads, either from a touch or from a timer. Each test creates a level object with Add,
 * usually named FinalPoint or Main Camera, and attaches a screen through Gui. It then either
 * touches a point or enters Player() into the level and runs the engine for spans just under and
 * just over the expected switch. Within a test, Engine.Reset separates cases, and the asserts
 * after it expect loadedLevel -1 or a null level name until the next load. Loops reuse one test
 * body for several screen types by pairing index-matched arrays.
 */
using System;
using UnityEngine;
using Xunit;

public class ScreenTests : Scene
{
	/// <summary>
	/// Builds the title screen: a reftitleupd named FinalPoint with a reftitle GUI bound to it. The
	/// object is returned so a test can set IsVintVersion before entering.
	/// </summary>
	private reftitleupd TitleScene()
	{
		reftitleupd finalPoint = Add<reftitleupd>("FinalPoint");
		Gui(typeof(reftitle), finalPoint);
		return finalPoint;
	}

	[Fact]
	public void J1_TitleButtonLoadsLevel9AndTheVintSequenceEndsIt()
	{
		TitleScene();
		// No skin is set on the GUI here, so besides loading level 9 from the touch, the log must
		// carry the missing-skin message.
		Touch(0.62f, 0.6f);
		Assert.Equal(9, Application.loadedLevel);
		Assert.Contains("StartMenuGUI : GUI Skin object missing!", Engine.Log);

		Engine.Reset();
		reftitleupd finalPoint = TitleScene();
		// IsVintVersion 2 before entering starts the sequence. After 45 of run time it reads 1,
		// nothing is loaded and pipeout is not playing; 1.5 more moves it to 3 and loads level 9.
		finalPoint.IsVintVersion = 2;
		Engine.Enter(Player(), finalPoint);
		Engine.Run(45);
		Assert.Equal(-1, Application.loadedLevel);
		Assert.Equal(1, finalPoint.IsVintVersion);
		Assert.False(finalPoint.PipeAnime.IsPlaying("pipeout"));
		Engine.Run(1.5f);
		Assert.Equal(3, finalPoint.IsVintVersion);
		Assert.Equal(9, Application.loadedLevel);
	}

	[Fact]
	public void J3_PleaderButtonLoads9AndThePlatoonLeaderHitLoads1()
	{
		p4l1spear spear = Add<p4l1spear>("FinalPoint");
		// The spear needs an UpdCube transform taken from an UPDATEcubep4l1 object. Both halves of
		// the test set it the same way before attaching pleader.
		spear.UpdCube = Add<UPDATEcubep4l1>("u").transform;
		Gui(typeof(pleader), spear);
		Touch(0.73f, 0.21f);
		Assert.Equal(9, Application.loadedLevel);

		Engine.Reset();
		spear = Add<p4l1spear>("FinalPoint");
		spear.UpdCube = Add<UPDATEcubep4l1>("u").transform;
		Gui(typeof(pleader), spear);
		// With TriggerInited and IsPlatoonLeader both 1, nothing is loaded at 3.2, and by 3.5
		// level 1 is loaded with IsPlatoonLeader at 2. So the switch falls in that 0.3 window.
		spear.TriggerInited = 1;
		spear.IsPlatoonLeader = 1;
		Engine.Enter(Player(), spear);
		Engine.Run(3.2f);
		Assert.Equal(-1, Application.loadedLevel);
		Engine.Run(0.3f);
		Assert.Equal(2, spear.IsPlatoonLeader);
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void J4_LawScreensLoadTheirLevelByButtonOrAfterTheLawTime()
	{
		// Laws are index-matched to levels through 4 + n: law1 loads 4, and for n = 4, law5 loads
		// 8.
		Type[] laws = { typeof(law1), typeof(law2), typeof(law3), typeof(law4), typeof(law5) };
		for (int n = 0; n < laws.Length; n++)
		{
			Engine.Reset();
			Gui(laws[n], Add<UPDATEcubep4l1>("FinalPoint"));
			Touch(0.78f, 0.1f);
			Assert.Equal(4 + n, Application.loadedLevel);

			Engine.Reset();
			UPDATEcubep4l1 level = Add<UPDATEcubep4l1>("FinalPoint");
			Gui(laws[n], level);
			// LawTime 1 arms the timer. The level must not load by 11.3 but must by 11.4, when
			// LawTime reads 3.
			level.LawTime = 1;
			Engine.Enter(Player(), level);
			Engine.Run(11.3f);
			Assert.Equal(-1, Application.loadedLevel);
			Engine.Run(0.1f);
			Assert.Equal(3, level.LawTime);
			Assert.Equal(4 + n, Application.loadedLevel);
		}
	}

	[Fact]
	public void J5_PanelButtonsLoadTheirLevelAndATouchOffThemLoadsNothing()
	{
		// p4p11 and p4p12 load levels 10 and 11 from the same touch point. p4p13 ignores a touch
		// at (0.2, 0.5) and loads p4lev1_5 by name from its button.
		Add<p4p11>("Main Camera");
		Touch(0.78f, 0.1f);
		Assert.Equal(10, Application.loadedLevel);
		Engine.Reset();
		Add<p4p12>("Main Camera");
		Touch(0.78f, 0.1f);
		Assert.Equal(11, Application.loadedLevel);
		Engine.Reset();
		Add<p4p13>("Main Camera");
		Touch(0.2f, 0.5f);
		Assert.Null(Application.loadedLevelName);
		Touch(0.78f, 0.1f);
		Assert.Equal("p4lev1_5", Application.loadedLevelName);
		Engine.Reset();
		Add<r2e1i_1gui>("Main Camera");
		// For r2e1i_1gui, a touch at 0.04 on the second coordinate loads nothing while 0.06 loads
		// p4lev1_5, so the button edge lies between them.
		Touch(0.84f, 0.04f);
		Assert.Null(Application.loadedLevelName);
		Touch(0.84f, 0.06f);
		Assert.Equal("p4lev1_5", Application.loadedLevelName);
	}

	[Fact]
	public void J6_AscloLoadsLevel3After7SecondsAndItsGuiLogsMissingSkins()
	{
		// asclo alone loads level 3 between 6.9 and 7.1 of run time. Meanwhile the skinless
		// asclogui logs the missing-skin message.
		Add<asclo>("asclo");
		asclogui gui = Add<asclogui>("Main Camera");
		Engine.Run(6.9f);
		Assert.Equal(-1, Application.loadedLevel);
		Assert.Contains("StartMenuGUI : GUI Skin object missing!", Engine.Log);
		Engine.Run(0.2f);
		Assert.Equal(3, Application.loadedLevel);

		Engine.Reset();
		gui = Add<asclogui>("Main Camera");
		// With both skins set, one frame logs nothing and leaves GUI.skin set to FinalPointSkin
		// rather than gSkin.
		gui.gSkin = new GUISkin();
		gui.FinalPointSkin = new GUISkin();
		Engine.Frame();
		Assert.Empty(Engine.Log);
		Assert.Same(gui.FinalPointSkin, GUI.skin);
	}

	[Fact]
	public void J7_IphoneNoticeButtonLoadsTheLibraryScene()
	{
		Add<r2iphonenoticegui>("Main Camera");
		Touch(0.82f, 0.07f);
		Assert.Equal("r2e2libfr_1", Application.loadedLevelName);
	}

	[Fact]
	public void J8_EachR2e2ScreenLoadsItsNextSceneWhenTheStageEnds()
	{
		// screens and next are index-matched: each screen's stage end loads next[n], and the
		// button loads r2e2game_1 for every screen in the list.
		Type[] screens = { typeof(r2e2lifrgui_1), typeof(r2e2treegui_1), typeof(r2e2serptakegui_1), typeof(r2e2serpsettlegui_1), typeof(r2e2depclosegui_2), typeof(r2e2depfargui_1), typeof(r2e1pllookgui_1), typeof(r2e2hookupgui_1) };
		string[] next = { "r2e2tree_1", "r2e2serptake_1", "r2e2serpsettle_1", "r2e2depclose_2", "r2e2depfar_1", "r2e2hookup_1", "r2iPhonenotice", "r2e2hookup_next" };
		for (int n = 0; n < screens.Length; n++)
		{
			Engine.Reset();
			UpdateCuber2eli_1 level = Add<UpdateCuber2eli_1>("FinalPoint");
			// PlatLeadEng starts at -1000 for every screen, and the stage end lands between 6.9
			// and 7.1 of run time.
			level.PlatLeadEng = -1000;
			MonoBehaviour gui = Gui(screens[n], level);
			// r2e2hookupgui_1 loads its WhatToLoad at stage end, so it is given the name that
			// matches the last entry of next.
			if (gui is r2e2hookupgui_1)
			{
				((r2e2hookupgui_1)gui).WhatToLoad = "r2e2hookup_next";
			}
			Touch(0.85f, 0.06f);
			Assert.Equal("r2e2game_1", Application.loadedLevelName);
			Engine.Reset(-1);
			level = Add<UpdateCuber2eli_1>("FinalPoint");
			level.PlatLeadEng = -1000;
			gui = Gui(screens[n], level);
			if (gui is r2e2hookupgui_1)
			{
				((r2e2hookupgui_1)gui).WhatToLoad = "r2e2hookup_next";
			}
			Engine.Enter(Player(), level);
			Engine.Run(6.9f);
			Assert.Null(Application.loadedLevelName);
			Engine.Run(0.2f);
			Assert.Equal(next[n], Application.loadedLevelName);
		}
	}

	[Fact]
	public void J8_ContinueButtonBranchesOnSkipconsideration()
	{
		string[] scenes = { "r2e2game_2", "r2e2game_3", "r2e2game4_1", "r2e2fin2_1" };
		// On the hookup continue button, skipconsideration 2 to 5 maps to scenes[skip - 2]; for
		// example, 4 loads r2e2game4_1. The lifr screen with 5 still loads r2e2game_1, so the
		// branch is the hookup screen's.
		for (int skip = 2; skip <= 5; skip++)
		{
			Engine.Reset();
			r2e2hookupgui_1 gui = (r2e2hookupgui_1)Gui(typeof(r2e2hookupgui_1), Add<UpdateCuber2e2fin_1_1>("FinalPoint"));
			gui.skipconsideration = skip;
			Touch(0.85f, 0.06f);
			Assert.Equal(scenes[skip - 2], Application.loadedLevelName);
		}
		Engine.Reset();
		r2e2lifrgui_1 lifr = (r2e2lifrgui_1)Gui(typeof(r2e2lifrgui_1), Add<UpdateCuber2eli_1>("FinalPoint"));
		lifr.skipconsideration = 5;
		Touch(0.85f, 0.06f);
		Assert.Equal("r2e2game_1", Application.loadedLevelName);
	}

	[Fact]
	public void J8_HookupWith5PollsFin_1_1AndLoadsWhatToLoad()
	{
		UpdateCuber2e2fin_1_1 level = Add<UpdateCuber2e2fin_1_1>("FinalPoint");
		// With skipconsideration 5 and PlatLeadEng -7000 on an UpdateCuber2e2fin_1_1, the camera
		// shake is playing at 6.6 and WhatToLoad is loaded by 6.8.
		level.PlatLeadEng = -7000;
		r2e2hookupgui_1 gui = (r2e2hookupgui_1)Gui(typeof(r2e2hookupgui_1), level);
		gui.skipconsideration = 5;
		gui.WhatToLoad = "r2e3_1";
		Engine.Enter(Player(), level);
		Engine.Run(6.6f);
		Assert.Null(Application.loadedLevelName);
		Assert.True(level.camanime.IsPlaying("shake"));
		Engine.Run(0.2f);
		Assert.Equal("r2e3_1", Application.loadedLevelName);
	}

	[Fact]
	public void J9_DojflyScreenButtonBranchesAndTheSlideShowEndLoadsWhatToLoad()
	{
		UpdateCuber2e3dojfly level = Add<UpdateCuber2e3dojfly>("FinalPoint");
		r2e3dojflygui_1 gui = (r2e3dojflygui_1)Gui(typeof(r2e3dojflygui_1), level);
		// The button branches on skipconsideration: 5 loads r2e3bronzina1 and 4 loads r2e3_1_2.
		// Both touches hit the same screen with no reset between them.
		gui.skipconsideration = 5;
		Touch(0.92f, 0.05f);
		Assert.Equal("r2e3bronzina1", Application.loadedLevelName);
		gui.skipconsideration = 4;
		Touch(0.92f, 0.05f);
		Assert.Equal("r2e3_1_2", Application.loadedLevelName);

		Engine.Reset();
		level = Add<UpdateCuber2e3dojfly>("FinalPoint");
		gui = (r2e3dojflygui_1)Gui(typeof(r2e3dojflygui_1), level);
		// The slide show end loads WhatToLoad between 4.3 and 4.5 of run time.
		gui.WhatToLoad = "r2e3_2";
		Engine.Enter(Player(), level);
		Engine.Run(4.3f);
		Assert.Null(Application.loadedLevelName);
		Engine.Run(0.2f);
		Assert.Equal("r2e3_2", Application.loadedLevelName);
	}

	[Fact]
	public void J10_Fin2ScreenShowsTheCodeButtonOnlyOnceTheStageEnds()
	{
		UpdateCuber2e2fin_2_1 level = Add<UpdateCuber2e2fin_2_1>("FinalPoint");
		level.PlatLeadEng = -7000;
		Gui(typeof(r2e2fin2gui), level);
		Engine.Enter(Player(), level);
		// At 11.9 the code text is not drawn, and a touch on its button spot loads nothing. By
		// 12.1 the text is drawn, and the same touch loads r2e3_1.
		Engine.Run(11.9f);
		Assert.DoesNotContain("Next Level Code is:\nSNOWED", Engine.Drawn);
		Touch(0.7f, 0.2f);
		Assert.Null(Application.loadedLevelName);
		Engine.Run(0.2f);
		Assert.Contains("Next Level Code is:\nSNOWED", Engine.Drawn);
		Touch(0.7f, 0.2f);
		Assert.Equal("r2e3_1", Application.loadedLevelName);
	}

	[Fact]
	public void J11_PoeStayFinishesAfter8SecondsAndLoadsLevel2()
	{
		p4l1poe poe = Add<p4l1poe>("FinalPoint");
		Gui(typeof(p4l1poegui), poe);
		// The lights start at height 7. The loop records each light the first time a frame sees it
		// at 7, so the expected order fll2, fll3, fll1 means the first frame must not find fll1
		// still there.
		poe.fll1.position = poe.fll2.position = poe.fll3.position = new Vector3(0, 7, 0);
		Engine.Enter(Player(), poe);
		System.Collections.Generic.List<Transform> shown = new System.Collections.Generic.List<Transform>();
		while (Time.time < 3.5f)
		{
			Engine.Frame();
			foreach (Transform light in new[] { poe.fll1, poe.fll2, poe.fll3 })
			{
				if (Y(light) == 7 && !shown.Contains(light))
				{
					shown.Add(light);
				}
			}
		}
		// IsFinished reads 2 by 3.5. Level 2 then loads after a further 4.4 to 4.6, with
		// IsFinished back at 1.
		Assert.Equal(2, poe.IsFinished);
		Assert.Equal(new[] { poe.fll2, poe.fll3, poe.fll1 }, shown);
		Engine.Run(4.4f);
		Assert.Equal(-1, Application.loadedLevel);
		Engine.Run(0.2f);
		Assert.Equal(1, poe.IsFinished);
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void J11_PoeQuitButtonQuitsAndIsNotThereOnAWebPlayer()
	{
		Gui(typeof(p4l1poegui), Add<p4l1poe>("FinalPoint"));
		// On WindowsWebPlayer the quit button is neither drawn nor acted on. On LinuxPlayer the
		// same touch sets QuitAsked.
		Engine.Platform = RuntimePlatform.WindowsWebPlayer;
		Touch(0.71f, 0.53f);
		Assert.False(Engine.QuitAsked);
		Assert.Empty(Engine.Drawn);
		Engine.Platform = RuntimePlatform.LinuxPlayer;
		Touch(0.71f, 0.53f);
		Assert.True(Engine.QuitAsked);
	}

	[Fact]
	public void J12_Game1CameraHotspotsPlayThePhaseAndTheEndPointLoadsTheNextScene()
	{
		UpdateCuber2l2_2 level = Add<UpdateCuber2l2_2>("FinalPoint");
		StartMENUGUIr2game1camera gui = (StartMENUGUIr2game1camera)Gui(typeof(StartMENUGUIr2game1camera), level);
		// endcase 2 is what the restart touch later follows to load r2e2game_2 once MHdied is set.
		gui.endcase = 2;
		Touch(0.13f, 0.19f);
		Assert.True(gui.SpaceSpyAnime.IsPlaying("phase2"));
		Assert.Equal(2, gui.SpaceSpyPhase);
		// SpaceSpyControlPlane 1 switches the hotspots to the p clips, for example phase6p for the
		// touch at (0.6, 0.54), and SpaceSpyPhase matches the clip number.
		gui.SpaceSpyControlPlane = 1;
		Touch(0.6f, 0.54f);
		Assert.True(gui.SpaceSpyAnime.IsPlaying("phase6p"));
		Assert.Equal(6, gui.SpaceSpyPhase);
		Touch(0.14f, 0.43f);
		Assert.True(gui.SpaceSpyAnime.IsPlaying("phase1p"));
		Assert.Equal(1, gui.SpaceSpyPhase);
		Assert.Null(Application.loadedLevelName);

		// Setting MHdied draws the death text after one frame. The restart touch then loads
		// r2e2game_2, and the corner touch loads maininput.
		level.MHdied = 1;
		Engine.Frame();
		Assert.Contains("You are dead... \n\n(Touch to restart)", Engine.Drawn);
		Touch(0.53f, 0.6f);
		Assert.Equal("r2e2game_2", Application.loadedLevelName);
		Touch(0.82f, 0.05f);
		Assert.Equal("maininput", Application.loadedLevelName);
		// Entering the end point loads r2e2hookrotsideup_1 within 0.04 of run time.
		Engine.Enter(Player(), level);
		Engine.Run(0.04f);
		Assert.Equal("r2e2hookrotsideup_1", Application.loadedLevelName);
	}

	[Fact]
	public void J13_Game3CameraPlaysTheAirClipsOnPlanes2And3()
	{
		UpdateCuber2l2_3 level = Add<UpdateCuber2l2_3>("FinalPoint");
		StartMENUGUIr2game3camera gui = (StartMENUGUIr2game3camera)Gui(typeof(StartMENUGUIr2game3camera), level);
		// On planes 2 and 3 the hotspots play air clips, and SpaceSpyPhase does not match the clip
		// number: phase1air sets 2, phase2air sets 1 and phase5airn sets 4. Back on plane 0,
		// phase5 sets 5.
		gui.SpaceSpyControlPlane = 2;
		Touch(0.13f, 0.19f);
		Assert.True(gui.SpaceSpyAnime.IsPlaying("phase1air"));
		Assert.Equal(2, gui.SpaceSpyPhase);
		Touch(0.14f, 0.43f);
		Assert.True(gui.SpaceSpyAnime.IsPlaying("phase2air"));
		Assert.Equal(1, gui.SpaceSpyPhase);
		gui.SpaceSpyControlPlane = 3;
		Touch(0.66f, 0.43f);
		Assert.True(gui.SpaceSpyAnime.IsPlaying("phase5airn"));
		Assert.Equal(4, gui.SpaceSpyPhase);
		gui.SpaceSpyControlPlane = 0;
		Touch(0.6f, 0.2f);
		Assert.True(gui.SpaceSpyAnime.IsPlaying("phase5"));
		Assert.Equal(5, gui.SpaceSpyPhase);
		Touch(0.82f, 0.05f);
		Assert.Equal("maininput", Application.loadedLevelName);
	}
}
