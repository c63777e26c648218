/*
 * Each test adds a level script through the Scene helpers, sets the fields a scene would set, puts
 * a player collider in its trigger with Engine.Enter and advances game time in frames of 0.02 s.
 * The first frame after Enter sends OnTriggerEnter, later frames send OnTriggerStay, and the frame
 * after Engine.Exit sends OnTriggerExit. Times come in pairs on either side of a scripted wait, so
 * one assertion sees the state before it and the next sees the state after. Looping tests call
 * Engine.Reset each round, which clears objects, contacts, coroutines and the clock.
 */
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
		// This frame sends Start to both scripts before any contact exists, so the -10000 values
		// checked next come from the first frame alone and not from a trigger message.
		Engine.Frame();
		foreach (Transform t in new[] { level.KickRight, level.KickLeft, level.DirtyTrick, level.PickCap, level.ThrowCap, level.TakeLug, level.lifebarorange, level.lifebaryel, level.cap, level.lug1, level.lug6 })
		{
			Assert.Equal(-10000, Y(t));
		}
		Assert.Null(Application.loadedLevelName);

		Engine.Enter(Player(), level);
		// Run(0.04f) ends at time + 0.04 - 0.01, which gives two frames: the first sends
		// OnTriggerEnter and the second OnTriggerStay, after which the level name must be set.
		Engine.Run(0.04f);
		Assert.Equal("r2e2hookrotsidedown_1", Application.loadedLevelName);
	}

	[Fact]
	public void J16_UpdateCuber2l2_3StayOf4Point1SecondsLoadsHandEscape()
	{
		UpdateCuber2l2_3 level = Add<UpdateCuber2l2_3>("FinalPoint");
		StartMENUGUIr2game3camera gui = Add<StartMENUGUIr2game3camera>("Main Camera");
		gui.FinalPoint = level.transform;
		Engine.Frame();
		Assert.Equal(-10000, Y(level.PickTheKey));
		Assert.Equal(-10000, Y(level.winbroken));
		Engine.Enter(Player(), level);
		// About 4.05 s of stay must not yet load anything and must leave timeron at 0; the next
		// 0.1 s crosses the 4.1 s wait, which sets timeron to 1 and asks for the level name.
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
		// Twenty frames cover 0.4 s. most keeps the largest z angle seen, and it must match stdeg
		// to three places, so the stone reaches stdeg but never passes it.
		for (int i = 0; i < 20; i++)
		{
			Engine.Frame();
			most = System.Math.Max(most, level.stone.eulerAngles.z);
		}
		Assert.Equal(level.stdeg, most, 3);
		// The frame after Exit sends OnTriggerExit and drops the contact; within 0.5 s the stone
		// must have rocked back to a z angle of 0.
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
		// Both fields are set before Enter, so the first trigger message already sees them.
		level.IsEpisodePlLead = 1;
		level.plleadinscphase = -1;
		Engine.Enter(Player(), level);
		Engine.Run(0.3f);
		Assert.Equal(0, Y(level.s1));
		Assert.Equal(-10000, Y(level.s2));
		// At 0.7 s in all the slides have swapped: s1 now reads -10000 and s2 reads 0.
		Engine.Run(0.4f);
		Assert.Equal(-10000, Y(level.s1));
		Assert.Equal(0, Y(level.s2));
		// The inscription is still out at 3.3 s and in at 3.4 s, so it is expected to appear
		// between them; by 3.45 s its x has moved above 0.
		Engine.Run(2.6f);
		Assert.Equal(-10000, Y(level.plleadinsc));
		Engine.Run(0.1f);
		Assert.Equal(0, Y(level.plleadinsc));
		Engine.Run(0.05f);
		Assert.True(level.plleadinsc.position.x > 0);
		Assert.Null(Application.loadedLevelName);
		// At 4.55 s the last slide s11 shows, timeron is 1, and the name asked for is the
		// WhatToLoad given to the gui.
		Engine.Run(1.1f);
		Assert.Equal(0, Y(level.s11));
		Assert.Equal(1, level.timeron);
		Assert.Equal("r2e3_2", Application.loadedLevelName);
	}

	[Fact]
	public void J26_UPDATEcubep4l1WigglesTheKeyAtItsPlacedHeight()
	{
		UPDATEcubep4l1 level = Add<UPDATEcubep4l1>("u");
		// The key is raised to 5 first, so the later checks show that the script works from this
		// placed value: 5 while shown, and 5 - 10000 once ualonemode is 1.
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

	[Fact]
	public void J2_UPDATEcubeL6RollsTheTitlesLineByLine()
	{
		UPDATEcubeL6 level = Add<UPDATEcubeL6>("UpdCube");
		level.IsBathRoom = 1;
		level.IstVZtitlesOn = 2;
		// One frame before the player enters leaves the first title at -10000, which tells the
		// title roll is driven by the stay.
		Engine.Frame();
		Assert.Equal(-10000, Y(level.tvztitles1));
		Engine.Enter(Player(), level);
		Engine.Run(0.1f);
		Assert.Equal(0, Y(level.tvztitles1));
		Assert.Equal(-10000, Y(level.tvztitles2));
		// Titles follow about half a second apart: at about 0.62 s title 2 is in and title 3 not
		// yet.
		Engine.Run(0.5f);
		Assert.Equal(0, Y(level.tvztitles2));
		Assert.Equal(-10000, Y(level.tvztitles3));
		// After about 9.1 s the 18th title is in and IstVZtitlesOn has moved on from 2 to 4.
		Engine.Run(8.5f);
		Assert.Equal(0, Y(level.tvztitles18));
		Assert.Equal(4, level.IstVZtitlesOn);
	}

	[Fact]
	public void J2_ElevatorTakesPlyrToEachStopCarryingTheBoundPicture()
	{
		UPDATEcubeL6 level = Add<UPDATEcubeL6>("UpdCube");
		// Plyr starts at x 10 and the stops sit at (5,0,0), (5,5,0) and (0,5,0), so each leg moves
		// along one axis.
		level.Plyr.position = new Vector3(10, 0, 0);
		level.el1.position = new Vector3(5, 0, 0);
		level.el2.position = new Vector3(5, 5, 0);
		level.el3.position = new Vector3(0, 5, 0);
		level.ElevatorCycle = 1;
		level.IsPictureBinded = 1;
		level.IsPic2Started = 3;
		Engine.Enter(Player(), level);
		Engine.Run(0.2f);
		// After 0.2 s Plyr must be partway to el1, strictly between x 10 and x 5.
		Assert.True(level.Plyr.position.x < 10 && level.Plyr.position.x > 5);
		Transform[] stops = { level.el1, level.el2, level.el3 };
		for (int cycle = 1; cycle <= 3; cycle++)
		{
			// Frames run while ElevatorCycle still equals this cycle, with a 20 s guard against a
			// cycle that never ends; then Plyr must sit exactly on that cycle's stop.
			while (level.ElevatorCycle == cycle && Time.time < 20)
			{
				Engine.Frame();
			}
			Assert.Equal(stops[cycle - 1].position, level.Plyr.position);
		}
		// After the third stop ElevatorCycle is 0 and IsPictureBinded has moved from 1 to 2.
		// PicBinded ends at (-10, 5), the same shift as Plyr's trip from (10,0,0) to (0,5,0).
		Assert.Equal(0, level.ElevatorCycle);
		Assert.Equal(2, level.IsPictureBinded);
		Assert.Equal(-10, level.PicBinded.position.x, 3);
		Assert.Equal(5, level.PicBinded.position.y, 3);
	}

	[Fact]
	public void J2_LevelCompletesOnceTheCablesAreDoneAndThePicturesStarted()
	{
		UPDATEcubeL6 level = Add<UPDATEcubeL6>("UpdCube");
		cables cable = Add<cables>("TriggerCables");
		level.TriggerCables = cable.transform;
		level.IsGameMode = 1;
		// All three lamp emitters start off, so the later checks can tell when the cable sequence
		// turns each one on or off.
		cable.LampEmitter1.emit = cable.LampEmitter2.emit = cable.LampEmitter3.emit = false;
		Collider player = Player();
		Engine.Enter(player, level);
		// Twelve seconds in the level alone start picture one but must not complete the level:
		// that needs the cable sequence as well.
		Engine.Run(12);
		Assert.Equal(1, level.IsPicOneStarted);
		Assert.Equal(0, level.IsLevelComplete);

		Engine.Enter(player, cable);
		Engine.Run(2.1f);
		Assert.True(cable.CablesAnime.IsPlaying("Take 001"));
		Assert.Equal(0.2f, cable.RoomLight.intensity);
		Assert.False(cable.LampEmitter1.emit);
		// Measured from entering the cables: at 2.1 s the animation plays, the light is at 0.2 and
		// lamp 1 is still off; at 4.1 s lamps 1 and 3 emit.
		Engine.Run(2);
		Assert.True(cable.LampEmitter1.emit && cable.LampEmitter3.emit);
		Engine.Run(2);
		Assert.False(cable.LampEmitter2.emit);
		Assert.Equal(1.313f, cable.RoomLight.intensity);
		Assert.Equal(0, level.IsLevelComplete);
		// At 6.1 s lamp 2 is off and the light is at 1.313 with the level still open; 4.1 s more
		// complete it.
		Engine.Run(4.1f);
		Assert.Equal(1, level.IsLevelComplete);
	}

	[Fact]
	public void J2_PipeengageResetsPictureOneOnlyFromState2AndOnlyForThePlayer()
	{
		UPDATEcubeL6 level = Add<UPDATEcubeL6>("UpdCube");
		pipeengage pipe = Add<pipeengage>("pipe");
		pipe.UpdCube = level.transform;
		level.IsPicOneStarted = 2;
		GameObject stone = new GameObject("stone");
		// The stone's collider has no ThirdPersonStatus beside it, so its stay must leave
		// IsPicOneStarted at 2.
		Engine.Enter((Collider)stone.AddComponent(typeof(Collider)), pipe);
		Engine.Frame();
		Assert.Equal(2, level.IsPicOneStarted);
		// A player entering turns state 2 back to 0 within one frame, while from state 1 the same
		// entry changes nothing.
		Engine.Enter(Player(), pipe);
		Engine.Frame();
		Assert.Equal(0, level.IsPicOneStarted);
		level.IsPicOneStarted = 1;
		Engine.Enter(Player(), pipe);
		Engine.Frame();
		Assert.Equal(1, level.IsPicOneStarted);
	}

	[Fact]
	public void J2_JudgeDownRobotsCableAndShadowsRunTheirSequences()
	{
		UPDATEcubeL6 level = Add<UPDATEcubeL6>("UpdCube");
		level.IsJudgeDown = 2;
		level.IsCable1 = 2;
		level.PScable1.emit = false;
		// Animation.Play() with no name plays only when clip is set, so a clip named down is given
		// here and checked at the end.
		level.camjudgedown.clip = new AnimationClip { name = "down" };
		Engine.Enter(Player(), level);
		Engine.Run(2.1f);
		// By 2.1 s Robot1Light1 is at 2.76, the near robot is idling and cable 1 emits again.
		Assert.Equal(2.76f, level.Robot1Light1.intensity);
		Assert.True(level.RobotNearAnime.IsPlaying("idle"));
		Assert.True(level.PScable1.emit);
		// At 3.4 s only HShadow2 is in; HShadow1 and HShadow1i read -10000.
		Engine.Run(1.3f);
		Assert.Equal(0, Y(level.HShadow2));
		Assert.Equal(-10000, Y(level.HShadow1));
		Assert.Equal(-10000, Y(level.HShadow1i));
		// At 6.3 s IsCable1 has moved from 2 to 3; at 14.3 s the near robot no longer idles.
		Engine.Run(2.9f);
		Assert.Equal(3, level.IsCable1);
		Engine.Run(8);
		Assert.False(level.RobotNearAnime.IsPlaying("idle"));
		// At 26.3 s Robot1Light1 is back at 1, JTurn reads -36 with a pitch of -12 degrees, and
		// IsJudgeDown has moved from 2 to 1; 10 s later it is 3 and camjudgedown plays down.
		Engine.Run(12);
		Assert.Equal(1, level.Robot1Light1.intensity);
		Assert.Equal(-36, Y(level.JTurn), 3);
		Assert.Equal(-12, level.JTurn.eulerAngles.x, 3);
		Assert.Equal(1, level.IsJudgeDown);
		Engine.Run(10);
		Assert.True(level.camjudgedown.IsPlaying("down"));
		Assert.Equal(3, level.IsJudgeDown);
	}

	[Fact]
	public void J15_UpdateCuber2l2_2HidesItsPiecesAndItsStayPulsesTimeron()
	{
		UpdateCuber2l2_2 level = Add<UpdateCuber2l2_2>("FinalPoint");
		Engine.Frame();
		foreach (Transform t in new[] { level.KickRight, level.KickLeft, level.DirtyTrick, level.PickCap, level.ThrowCap, level.TakeLug, level.lifebarorange, level.lifebaryel, level.cap, level.lug1 })
		{
			Assert.Equal(-10000, Y(t));
		}
		Collider player = Player();
		Engine.Enter(player, level);
		// timeron is 1 after the enter and stay frames, and back to 0 once the Exit frame has run.
		Engine.Run(0.04f);
		Assert.Equal(1, level.timeron);
		Engine.Exit(player, level);
		Engine.Run(0.04f);
		Assert.Equal(0, level.timeron);
	}

	[Fact]
	public void J17_UpdateCuber2l2_4RisesShakesChasesAndShowsTheKickBoard()
	{
		UpdateCuber2l2_4 level = Add<UpdateCuber2l2_4>("FinalPoint");
		level.camshakeengaged = 1;
		level.islightson = 1;
		Engine.Enter(Player(), level);
		// At 0.1 s plsyma plays up, camshakeengaged has moved from 1 to 2, and Light1 is at 8 with
		// Light2 at 0; at 0.22 s the two lights have swapped.
		Engine.Run(0.1f);
		Assert.True(level.plsyma.IsPlaying("up"));
		Assert.Equal(2, level.camshakeengaged);
		Assert.Equal(8, level.Light1.intensity);
		Assert.Equal(0, level.Light2.intensity);
		Engine.Run(0.12f);
		Assert.Equal(0, level.Light1.intensity);
		Assert.Equal(8, level.Light2.intensity);
		// At about 0.92 s plsyma plays upidle2 and KickLeft is out; it is in at 3.12 s and out
		// again at 6.12 s.
		Engine.Run(0.7f);
		Assert.True(level.plsyma.IsPlaying("upidle2"));
		Assert.Equal(-10000, Y(level.KickLeft));
		Engine.Run(2.2f);
		Assert.Equal(0, Y(level.KickLeft));
		Engine.Run(3);
		Assert.Equal(-10000, Y(level.KickLeft));
	}

	[Fact]
	public void J17_CameraShakeComesBackToWhereItStarted()
	{
		UpdateCuber2l2_4 level = Add<UpdateCuber2l2_4>("FinalPoint");
		level.cam.position = new Vector3(1, 1, 1);
		level.camshakeengaged = 1;
		Collider player = Player();
		Engine.Enter(player, level);
		Engine.Run(0.3f);
		// At 0.3 s the shake has carried the camera more than 0.05 past its starting x of 1.
		Assert.True(level.cam.position.x > 1.05f);
		Engine.Exit(player, level);
		// Half a second after Exit, camshakeengaged is back at 1 and the camera back at x 1 and y
		// 1 to four places.
		Engine.Run(0.5f);
		Assert.Equal(1, level.camshakeengaged);
		Assert.Equal(1, level.cam.position.x, 4);
		Assert.Equal(1, level.cam.position.y, 4);
	}

	[Fact]
	public void J17_FileVersion2OpensTheDoorsAndMovesTheChairAndMasks()
	{
		UpdateCuber2l2_4 level = Add<UpdateCuber2l2_4>("FinalPoint");
		level.IsLuggageFileVersion = 2;
		level.ymasksengaged = 2;
		Engine.Enter(Player(), level);
		// At 9.3 s DoorsaOn is 1 and the chair plays down; at 10.2 s the chair, doors and mask
		// have each switched to their idle clips.
		Engine.Run(9.3f);
		Assert.Equal(1, level.DoorsaOn);
		Assert.True(level.chaira.IsPlaying("down"));
		Engine.Run(0.9f);
		Assert.True(level.chaira.IsPlaying("idle"));
		Assert.True(level.doorsa.IsPlaying("ldoorsidle"));
		Assert.True(level.ymaskhsa.IsPlaying("idle"));
	}

	[Fact]
	public void J18_RopeSequenceOpensTheDoorThenShowsTheRopeAndStartsTheFinish()
	{
		UpdateCuber2le3_1 level = Add<UpdateCuber2le3_1>("CubeUpdate");
		ropetrigger rope = Add<ropetrigger>("ropetrigger");
		ropefintrigger fin = Add<ropefintrigger>("ropefintrigger");
		// The rope trigger is wired to the level's own keystr, the level object and the finish
		// trigger, so its changes show up on those objects.
		rope.keystr = level.keystr;
		rope.CubeUpdate = level.transform;
		rope.ropefintrigger2 = fin.transform;
		level.keyu.position = new Vector3(0, 3, 0);
		level.keyt.position = new Vector3(0, 4, 0);
		Collider player = Player();
		Engine.Enter(player, level);
		Engine.Enter(player, rope);
		Engine.Run(0.1f);
		// At 0.1 s keystr reads 0 with a yaw of 5, keyu keeps its placed 3, and keyt reads 4 -
		// 10000.
		Assert.Equal(0, Y(level.keystr));
		Assert.Equal(3, Y(level.keyu));
		Assert.Equal(4 - 10000, Y(level.keyt));
		Assert.Equal(5, level.keystr.eulerAngles.y);

		// upressed 1 opens the door within two frames and sets ualonemode 0, talonemode 1 and
		// KickBoardNumber 0; after 1.6 s more keyu and keyt have traded places.
		rope.upressed = 1;
		Engine.Run(0.04f);
		Assert.True(rope.DoorAnime.IsPlaying("open"));
		Assert.Equal(new[] { 0, 1, 0 }, new[] { level.ualonemode, level.talonemode, level.KickBoardNumber });
		Engine.Run(1.6f);
		Assert.Equal(3 - 10000, Y(level.keyu));
		Assert.Equal(4, Y(level.keyt));

		// tpressed 1 brings in ropesymb and takes out keystr and ropeonpos, with the finish
		// timeron still 0; a second later ropesymb is out again and timeron is 1.
		rope.tpressed = 1;
		Engine.Run(0.04f);
		Assert.Equal(0, Y(rope.ropesymb));
		Assert.Equal(-10000, Y(level.keystr));
		Assert.Equal(-10000, Y(rope.ropeonpos));
		Assert.Equal(0, fin.timeron);
		Engine.Run(1);
		Assert.Equal(-10000, Y(rope.ropesymb));
		Assert.Equal(1, fin.timeron);
	}

	[Fact]
	public void J18_RopeTriggerKeepsTheKeySignPairedAndBoardsFollowKickBoardNumber()
	{
		UpdateCuber2le3_1 level = Add<UpdateCuber2le3_1>("CubeUpdate");
		ropetrigger rope = Add<ropetrigger>("ropetrigger");
		rope.keystr = level.keystr;
		level.KickBoardNumber = 2;
		Collider player = Player();
		Engine.Enter(player, level);
		Engine.Enter(player, rope);
		Engine.Run(0.1f);
		// Leaving the rope trigger takes keystr out; with both keys pressed, entering again brings
		// it back and leaving takes it out once more.
		Engine.Exit(player, rope);
		Engine.Run(0.1f);
		Assert.Equal(-10000, Y(level.keystr));
		rope.upressed = 2;
		rope.tpressed = 1;
		Engine.Enter(player, rope);
		Engine.Run(0.1f);
		Assert.Equal(0, Y(level.keystr));
		Engine.Exit(player, rope);
		Engine.Run(0.1f);
		Assert.Equal(-10000, Y(level.keystr));
		// With KickBoardNumber 2, KickRight is in and KickLeft out at about 3.4 s; 3 s later
		// KickRight is out and keystr has turned back to a yaw of 0.
		Engine.Run(3);
		Assert.Equal(0, Y(level.KickRight));
		Assert.Equal(-10000, Y(level.KickLeft));
		Engine.Run(3);
		Assert.Equal(-10000, Y(level.KickRight));
		Assert.Equal(0, level.keystr.eulerAngles.y);
	}

	[Fact]
	public void J19_CircleGrowsOnceAndBronzinaWalksOutAndBack()
	{
		UpdateCuber2le3_2 level = Add<UpdateCuber2le3_2>("CubeUpdate");
		level.NJunit = 8;
		level.Jpath2.position = new Vector3(10, 0, 0);
		level.Jpath3.position = new Vector3(10, 10, 0);
		Collider player = Player();
		Engine.Enter(player, level);
		Engine.Run(1);
		// One second of stay grows the circle from 1 to 1.1 in x and z, and Bronzina is on the way
		// with the Judge at x 10 and turned 180 degrees about z.
		Assert.Equal(1.1f, level.circle.localScale.x, 4);
		Assert.Equal(1.1f, level.circle.localScale.z, 4);
		Assert.Equal(1, level.BronzinaOnTheWay);
		Assert.Equal(10, level.Judge.position.x, 3);
		Assert.Equal(180, level.Judge.eulerAngles.z);
		Engine.Exit(player, level);
		// Two seconds after Exit the walk has been undone: BronzinaOnTheWay is 0 and the Judge is
		// back at the origin with no z turn.
		Engine.Run(2);
		Assert.Equal(0, level.BronzinaOnTheWay);
		Assert.Equal(0, level.Judge.position.x, 3);
		Assert.Equal(0, level.Judge.position.y, 3);
		Assert.Equal(0, level.Judge.eulerAngles.z);
		// A second stay must leave the circle at 1.1, not at 1.1 × 1.1 = 1.21, so it grows only
		// once.
		Engine.Enter(player, level);
		Engine.Run(1);
		Assert.Equal(1.1f, level.circle.localScale.x, 4);
	}

	[Fact]
	public void J19_BronzinaStopsWhereSheIsWhenBronzinaOnTheWayTurns2()
	{
		UpdateCuber2le3_2 level = Add<UpdateCuber2le3_2>("CubeUpdate");
		level.NJunit = 10;
		level.Jpath2.position = new Vector3(10, 0, 0);
		Engine.Enter(Player(), level);
		Engine.Run(0.6f);
		// Setting 2 partway through the walk must freeze the Judge where it is and keep the flag
		// at 2 for the next 3 s.
		level.BronzinaOnTheWay = 2;
		Vector3 at = level.Judge.position;
		Engine.Run(3);
		Assert.Equal(at, level.Judge.position);
		Assert.Equal(2, level.BronzinaOnTheWay);
	}

	[Fact]
	public void J19_KickBoardNumberPicksTheBoardShownFor3Seconds()
	{
		Transform[] boards = null;
		for (int number = 0; number <= 4; number++)
		{
			// Each round starts from an empty scene at time 0, so the 3.3 s and 6.3 s checks are
			// measured from this round's own entry.
			Engine.Reset();
			UpdateCuber2le3_2 level = Add<UpdateCuber2le3_2>("CubeUpdate");
			boards = new[] { level.KickLeft, level.KickLeft2, level.KickRight, level.PickCap, level.DirtyTrick };
			level.KickBoardNumber = number;
			Engine.Enter(Player(), level);
			Engine.Run(3.3f);
			for (int b = 0; b <= 4; b++)
			{
				// Only the board at index number reads 0; for number 2 that is KickRight, and the
				// four others read -10000.
				Assert.Equal(b == number ? 0 : -10000, Y(boards[b]));
			}
			Engine.Run(3);
			Assert.Equal(-10000, Y(boards[number]));
		}
	}

	[Fact]
	public void J22_UpdateCuber2eli_1StageSetsTimeronAfterItsTime()
	{
		UpdateCuber2eli_1 level = Add<UpdateCuber2eli_1>("FinalPoint");
		level.PlatLeadEng = -50;
		Engine.Enter(Player(), level);
		// Starting from -50, the stage is -51 at 11.9 s with timeron still -1, and timeron is 1 at
		// 12.1 s.
		Engine.Run(11.9f);
		Assert.Equal(-51, level.PlatLeadEng);
		Assert.Equal(-1, level.timeron);
		Engine.Run(0.2f);
		Assert.Equal(1, level.timeron);
	}

	[Fact]
	public void J22_StageMinus1PlaysItsSoundsAndLoadsP4lev1_5()
	{
		UpdateCuber2eli_1 level = Add<UpdateCuber2eli_1>("FinalPoint");
		Engine.Enter(Player(), level);
		Engine.Run(7.6f);
		// The stub's isPlaying stays true once Play is called, so this checks that AudioSource3
		// has been started by 7.6 s.
		Assert.True(level.AudioSource3.isPlaying);
		Assert.Equal(0, level.timeron);
		Engine.Run(7.3f);
		// No level is asked for at 14.9 s; by 15.1 s timeron is 1 and p4lev1_5 is asked for.
		Assert.Null(Application.loadedLevelName);
		Engine.Run(0.2f);
		Assert.Equal(1, level.timeron);
		Assert.Equal("p4lev1_5", Application.loadedLevelName);
	}

	[Fact]
	public void J22_InscriptionAppearsAfter3SecondsAndSwaysAndTheScreenBlinks()
	{
		UpdateCuber2eli_1 level = Add<UpdateCuber2eli_1>("FinalPoint");
		level.PlatLeadEng = -50;
		level.IsEpisodePlLead = 1;
		level.plleadinscphase = -1;
		Engine.Enter(Player(), level);
		bool blinked = false;
		// blinked records whether blinkscreentransform read -10000 in any frame up to 3.3 s, so
		// even a blink of one frame counts.
		while (Time.time < 3.3f)
		{
			Engine.Frame();
			blinked |= Y(level.blinkscreentransform) == -10000;
		}
		Assert.True(blinked);
		// The inscription is out at 3.3 s and in at 3.4 s; at 3.5 s its x is above 0, and by 4.1 s
		// the sway has brought it back to x 0.
		Assert.Equal(-10000, Y(level.plleadinsc));
		Engine.Run(0.1f);
		Assert.Equal(0, Y(level.plleadinsc));
		Engine.Run(0.1f);
		Assert.True(level.plleadinsc.position.x > 0);
		Engine.Run(0.6f);
		Assert.Equal(0, level.plleadinsc.position.x, 4);
	}

	[Fact]
	public void J23_UpdateCuber2e2fin_1_1ShakesTheCameraThenSetsTimeron()
	{
		UpdateCuber2e2fin_1_1 level = Add<UpdateCuber2e2fin_1_1>("FinalPoint");
		level.PlatLeadEng = -7000;
		Engine.Enter(Player(), level);
		// The camera shake starts between 3.3 s and 3.4 s with timeron -1; timeron turns 1 by 6.8
		// s.
		Engine.Run(3.3f);
		Assert.False(level.camanime.IsPlaying("shake"));
		Engine.Run(0.1f);
		Assert.True(level.camanime.IsPlaying("shake"));
		Assert.Equal(-1, level.timeron);
		Engine.Run(3.4f);
		Assert.Equal(1, level.timeron);
	}

	[Fact]
	public void J24_UpdateCuber2e2fin_2_1StopsTheShakeDimsTheLightAndShowsTheInscription()
	{
		UpdateCuber2e2fin_2_1 level = Add<UpdateCuber2e2fin_2_1>("FinalPoint");
		level.PlatLeadEng = -7000;
		Engine.Enter(Player(), level);
		Engine.Run(3.4f);
		Assert.True(level.camanime.IsPlaying("shake"));
		// At 10.1 s the shake has stopped, lightoff is still 1 and insc is out; at 11.1 s the
		// light is at 0 and insc is in, and timeron turns 1 by 12.1 s.
		Engine.Run(6.7f);
		Assert.False(level.camanime.IsPlaying("shake"));
		Assert.Equal(1, level.lightoff.intensity);
		Assert.Equal(-10000, Y(level.insc));
		Engine.Run(1);
		Assert.Equal(0, level.lightoff.intensity);
		Assert.Equal(0, Y(level.insc));
		Assert.Equal(-1, level.timeron);
		Engine.Run(1);
		Assert.Equal(1, level.timeron);
	}

	[Fact]
	public void J26_PodvalHoldPinsThePlayerToOstrie()
	{
		UPDATEcubep4l1 level = Add<UPDATEcubep4l1>("u");
		level.ostrie.position = new Vector3(3, 0, 4);
		level.IsPlayerInPodval = 1;
		Engine.Enter(Player(), level);
		Engine.Run(0.1f);
		Assert.True(level.PlayerA.IsPlaying("receivebullet"));
		// Moving the player away must not hold: 0.15 s later x and z are back at ostrie's 3 and 4,
		// while y keeps the 1 it was given.
		level.Player.position = new Vector3(9, 1, 9);
		Engine.Run(0.15f);
		Assert.Equal(new Vector3(3, 1, 4), level.Player.position);
	}

	[Fact]
	public void J26_TaxiAppearsAfter6SecondsLightsBlinkAndTheWiredShieldFollows()
	{
		UPDATEcubep4l1 level = Add<UPDATEcubep4l1>("u");
		level.TaxiAppear.position = new Vector3(7, 8, 9);
		Engine.Enter(Player(), level);
		Engine.Run(0.1f);
		// Both lights are at 0 at 0.1 s and ligRed is at 1 by 1.1 s.
		Assert.Equal(0, level.ligRed.intensity);
		Assert.Equal(0, level.ligGreen.intensity);
		Engine.Run(1);
		Assert.Equal(1, level.ligRed.intensity);
		Engine.Run(4.9f);
		// The player stays at the origin at 6.0 s and stands at TaxiAppear at 6.1 s.
		Assert.Equal(Vector3.zero, level.Player.position);
		Engine.Run(0.1f);
		Assert.Equal(new Vector3(7, 8, 9), level.Player.position);
		// Once IsShieldWired is 1, the shield follows the player at TaxiAppear, offset by Shdx in
		// x and Shdz in z.
		level.IsShieldWired = 1;
		Engine.Run(0.04f);
		Assert.Equal(7 + level.Shdx, level.Shield.position.x, 4);
		Assert.Equal(9 + level.Shdz, level.Shield.position.z, 4);
	}

	[Fact]
	public void J26_LawTimeTurns3After11Point33SecondsAndVersion1LoopsTheCamera()
	{
		UPDATEcubep4l1 level = Add<UPDATEcubep4l1>("u");
		level.LawTime = 1;
		level.IsTheVersion = 1;
		Engine.Enter(Player(), level);
		Engine.Run(3.3f);
		// With IsTheVersion 1, the camera loop starts between 3.3 s and 3.5 s; LawTime moves from
		// 1 to 2 by 11.3 s and to 3 by 11.4 s.
		Assert.False(level.IsTheCameraAnime.IsPlaying("loop"));
		Engine.Run(0.2f);
		Assert.True(level.IsTheCameraAnime.IsPlaying("loop"));
		Engine.Run(7.8f);
		Assert.Equal(2, level.LawTime);
		Engine.Run(0.1f);
		Assert.Equal(3, level.LawTime);
	}

	[Fact]
	public void J29_BusScenesCompleteAfterTheirTime()
	{
		UPDATEcubebusandcity city = Add<UPDATEcubebusandcity>("city");
		UPDATEcubebusdown down = Add<UPDATEcubebusdown>("down");
		Engine.Enter(Player(), city);
		Engine.Enter(Player(), down);
		// Both scripts run in one scene, each with its own player: the waters start between 4.2 s
		// and 4.4 s, the city completes with 1 then 3 around 7 s, and down does the same around 22
		// s.
		Engine.Run(4.2f);
		Assert.False(down.WATERS.isPlaying);
		Engine.Run(0.2f);
		Assert.True(down.WATERS.isPlaying);
		Engine.Run(2.5f);
		Assert.Equal(1, city.IsLevelComplete);
		Engine.Run(0.2f);
		Assert.Equal(3, city.IsLevelComplete);
		Engine.Run(14.8f);
		Assert.Equal(1, down.IsLevelComplete);
		Engine.Run(0.2f);
		Assert.Equal(3, down.IsLevelComplete);

		// The reset runs down on its own, which must still reach 3 by 22.1 s, so its timing does
		// not hang on the city script.
		Engine.Reset();
		down = (UPDATEcubebusdown)new GameObject("down").AddComponent(typeof(UPDATEcubebusdown));
		Engine.Enter(Player(), down);
		Engine.Run(22.1f);
		Assert.Equal(3, down.IsLevelComplete);
	}

	/// <summary>
	/// The four stage scripts share these field names, so the tests below reach them through
	/// GetField; a name one of them lacks gives null there, and the test then throws.
	/// </summary>
	private static readonly System.Type[] Stages = new[] { typeof(UpdateCuber2eli_1), typeof(UpdateCuber2e2fin_1_1), typeof(UpdateCuber2e2fin_2_1), typeof(UpdateCuber2e3dojfly) };

	[Fact]
	public void StartOfEachStageHidesScreen1UnderIsScreen1AssignedOnly()
	{
		foreach (System.Type type in Stages)
		{
			Engine.Reset();
			MonoBehaviour level = Add(type, "FinalPoint");
			// The field is set before the first frame, so Start already sees 1 and leaves screen0
			// at 0 and screen1 at -10000.
			type.GetField("IsScreen1Assigned").SetValue(level, 1);
			Engine.Frame();
			Assert.Equal(0, Y((Transform)type.GetField("screen0").GetValue(level)));
			Assert.Equal(-10000, Y((Transform)type.GetField("screen1").GetValue(level)));
		}
	}

	[Fact]
	public void StageMinus4GrowsTheTreeByItsStepsWhileTheInscriptionSways()
	{
		foreach (System.Type type in Stages)
		{
			Engine.Reset();
			MonoBehaviour level = Add(type, "FinalPoint");
			type.GetField("PlatLeadEng").SetValue(level, -4);
			type.GetField("plleadinscphase").SetValue(level, 0);
			Engine.Enter(Player(), level);
			Engine.Run(60);
			bool dojfly = type == typeof(UpdateCuber2e3dojfly);
			// After 60 s at stage -4, treesky's z scale is 101.2 with FlashLight at 1 for three
			// scripts, and 11.02 with FlashLight at 45 for the dojfly one.
			Assert.Equal(dojfly ? 11.02f : 101.2f, ((Transform)type.GetField("treesky").GetValue(level)).localScale.z, 3);
			Assert.Equal(dojfly ? 45 : 1, ((Light)type.GetField("FlashLight").GetValue(level)).intensity, 3);
		}
	}

	[Fact]
	public void DeathPromptOfEachLevelShowsOnlyForMHdied1AndRestartsTheGame()
	{
		foreach (System.Type type in new[] { typeof(UpdateCuber2l2_3), typeof(UpdateCuber2l2_4), typeof(UpdateCuber2le3_1), typeof(UpdateCuber2le3_2) })
		{
			Engine.Reset();
			MonoBehaviour level = Add(type, "FinalPoint");
			Engine.Frame();
			// Drawn is cleared before each OnGUI pass, so it holds only this frame's texts, and
			// with MHdied left as it starts, the prompt is not among them.
			Assert.DoesNotContain("You are dead... \n\n(Touch to restart)", Engine.Drawn);
			type.GetField("MHdied").SetValue(level, 1);
			// With MHdied 1, the touch that follows must restart the game by asking for
			// r2e2game_1.
			Touch(0.75f, 0.75f);
			Assert.Equal("r2e2game_1", Application.loadedLevelName);
		}
	}
}
