/*
 * Scenario tests for level scripts, each built through the Scene helpers: Add creates an object
 * carrying one behaviour with its references filled, Player makes a collider whose object has
 * ThirdPersonStatus, and Y reads a transform's height. Each test wires the scripts to each other
 * by hand, drives the player in and out with Engine.Enter and Engine.Exit, advances time with
 * Engine.Frame or Engine.Run, then asserts on positions, flags and playing clips. Throughout, a y
 * of -10000 against 0 is how a test tells a hidden object from a shown one, as the test names pair
 * hiding with -10000. The Scene constructor resets the engine before each test, and its Dispose
 * fails any test whose scripts logged an exception.
 */
using UnityEngine;
using Xunit;

public class PieceTests : Scene
{
	[Fact]
	public void J20_StonePickupArmsThePathWhichMovesThePlatformAndLeavesBoard4()
	{
		UpdateCuber2le3_2 level = Add<UpdateCuber2le3_2>("CubeUpdate");
		stonetrigger stone = Add<stonetrigger>("stonetrigger");
		trajtrigger traj = Add<trajtrigger>("trajtrigger");
		// The chained assignment points both triggers at the same level object, so the board
		// number each one sets can be read from a single place.
		stone.CubeUpdate = traj.CubeUpdate = level.transform;
		stone.trajtrigger2 = traj.transform;
		// Ppath3 is moved to x 10 so the platform's travel shows as a change in x; the platform is
		// expected to stop at 9 instead of 10.
		traj.Ppath3.position = new Vector3(10, 0, 0);
		Collider player = Player();
		// Entering the stone trigger first matters: the path trigger is only armed once
		// stonepicked has become 1.
		Engine.Enter(player, stone);
		Engine.Run(1);
		Assert.Equal(-10000, Y(stone.stone));
		Assert.Equal(0, Y(stone.stonesymb));
		// This 1.1 s run comes on top of the earlier 1 s, so the pickup effects are checked more
		// than 2 s after entry.
		Engine.Run(1.1f);
		Assert.Equal(1, traj.stonepicked);
		Assert.Equal(0, level.KickBoardNumber);

		// The second entry finds stonepicked at 1, so the path runs instead of only being shown;
		// stonepicked then goes to 2 and board 4 is set.
		Engine.Enter(player, traj);
		Engine.Frame();
		Assert.Equal(0, Y(traj.traj));
		Engine.Run(1);
		Assert.Equal(2, traj.stonepicked);
		Assert.Equal(9, traj.platnego.position.x, 2);
		Assert.Equal(-10000, Y(traj.traj));
		Assert.Equal(4, level.KickBoardNumber);
	}

	[Fact]
	public void J28_TheTrapRideRunsOnceAndArmsTheSpear()
	{
		p4plgo ride = Add<p4plgo>("p4plgo");
		p4l1spear spear = Add<p4l1spear>("TriggerSpear");
		ride.TriggerSpear = spear.transform;
		// IsCrazyVersion and NPlatLMove are set before entry so the ride uses them for the whole
		// 7.2 s run.
		ride.IsCrazyVersion = 1;
		ride.NPlatLMove = 50;
		ride.platld.position = new Vector3(5, 0, 0);
		Collider player = Player();
		Engine.Enter(player, ride);
		Engine.Run(7.2f);
		Assert.Equal(1, ride.IsPodvalFinished);
		Assert.Equal(1, spear.TriggerInited);
		Assert.Equal(0, Y(ride.IN));
		Assert.Equal(5, ride.platlt0.position.x, 3);

		// Setting TriggerInited to 2 by hand makes any re-arming visible: if the second ride armed
		// the spear again, the value would fall back to 1.
		spear.TriggerInited = 2;
		// Exit, a frame, then a new entry gives the trigger a full leave and return; a one-time
		// ride must leave IN, the platform at x 5 and the spear flag as they were.
		Engine.Exit(player, ride);
		Engine.Frame();
		Engine.Enter(player, ride);
		Engine.Run(7.2f);
		Assert.Equal(0, Y(ride.IN));
		Assert.Equal(5, ride.platlt0.position.x, 3);
		Assert.Equal(2, spear.TriggerInited);
	}

	[Fact]
	public void J31_FollowTransformKeepsItsObjectOnItsTargetFacingItsWay()
	{
		FollowTransform follower = Add<FollowTransform>("Follower");
		follower.faceForward = true;
		follower.targetTransform.position = new Vector3(1, 2, 3);
		// A 90 degree turn about y makes the target's forward point along +x, so a follower that
		// faces forward should end with forward.x of 1 and forward.z of 0.
		follower.targetTransform.Rotate(0, 90, 0);
		Engine.Frame();
		Assert.Equal(new Vector3(1, 2, 3), follower.transform.position);
		Assert.Equal(1, follower.transform.forward.x, 3);
		Assert.Equal(0, follower.transform.forward.z, 3);
	}

	[Fact]
	public void J20_CapGoesOntoTheHeroOnceAndStartsTheLightsChase()
	{
		UpdateCuber2le3_2 level = Add<UpdateCuber2le3_2>("CubeUpdate");
		captrr2e3 cap = Add<captrr2e3>("captrigger");
		cap.UpdateCube = level.transform;
		Collider player = Player();
		// One frame before any contact checks that the pickup marker starts out hidden.
		Engine.Frame();
		Assert.Equal(-10000, Y(cap.pickcapobj));
		Engine.Enter(player, cap);
		Engine.Frame();
		Assert.Equal(-10000, Y(cap.cap));
		Assert.Equal(13.33568f, cap.caponhero.localScale.y);
		Assert.Equal(0, Y(cap.pickcapobj));
		// Right after the pickup the level's board number is expected to be -1; the lights and end
		// flags only appear after the 2 s run.
		Assert.Equal(-1, level.KickBoardNumber);
		Engine.Run(2);
		Assert.Equal(-10000, Y(cap.pickcapobj));
		Assert.Equal(1, level.islightson);
		Assert.Equal(1, level.isfin);
		// Leaving and entering again must not bring the pickup marker back, which shows the cap
		// works only once.
		Engine.Exit(player, cap);
		Engine.Frame();
		Engine.Enter(player, cap);
		Engine.Run(0.1f);
		Assert.Equal(-10000, Y(cap.pickcapobj));
	}

	[Fact]
	public void J20_PathShowsOnEntryUntilArmedThenMovesJudgeAlongItsLegsOnce()
	{
		UpdateCuber2le3_2 level = Add<UpdateCuber2le3_2>("CubeUpdate");
		trajtrigger traj = Add<trajtrigger>("trajtrigger");
		traj.CubeUpdate = level.transform;
		// NJunit is set to 10 before entry; the judge's movement along the path is checked under
		// that setting.
		traj.NJunit = 10;
		traj.Jpath2.position = new Vector3(10, 0, 0);
		// Jpath2 and Jpath3 form two legs: x goes 0 to 10, then y goes 0 to 10, and the judge is
		// expected to stop at (10, 9, 0).
		traj.Jpath3.position = new Vector3(10, 10, 0);
		Collider player = Player();
		Engine.Enter(player, traj);
		Engine.Frame();
		Assert.Equal(0, Y(traj.traj));
		// While the unarmed player stands in the trigger, snap sits at x 0.1; leaving puts it back
		// at 0.
		Assert.Equal(0.1f, traj.snap.position.x);
		Engine.Exit(player, traj);
		Engine.Frame();
		Assert.Equal(-10000, Y(traj.traj));
		Assert.Equal(0, traj.snap.position.x);

		// stonepicked is set to 1 by hand, which has the same effect here as the stone pickup in
		// the first test.
		traj.stonepicked = 1;
		Engine.Enter(player, traj);
		Engine.Run(0.3f);
		Assert.Equal(0.1f, traj.Player.position.y);
		Engine.Run(0.4f);
		// At 0.7 s the judge must be strictly between the path's ends on the first leg, so it
		// moves gradually rather than jumping.
		Assert.True(traj.Judge.position.x > 0 && traj.Judge.position.x < 10);
		Engine.Run(0.5f);
		Assert.Equal(new Vector3(10, 9, 0), traj.Judge.position);
		Engine.Run(0.5f);
		Assert.Equal(4, level.KickBoardNumber);
		Engine.Exit(player, traj);
		Engine.Frame();
		// After a finished run, a new entry neither shows the path nor moves snap, so the run
		// happens once.
		Engine.Enter(player, traj);
		Engine.Run(0.1f);
		Assert.Equal(-10000, Y(traj.traj));
		Assert.Equal(0, traj.snap.position.x, 4);
	}

	[Fact]
	public void J21_RopeWalkStopsBronzinaDisarmsTheBulletArmsTheFruitAndShowsBoard1()
	{
		UpdateCuber2le3_2 level = Add<UpdateCuber2le3_2>("CubeUpdate");
		plaleadent walk = Add<plaleadent>("plaleadent");
		bullettrigger bullet = Add<bullettrigger>("DieFromJudge");
		fruitrigger2 fruit = Add<fruitrigger2>("fruittrigger");
		walk.CubeUpdate = fruit.CubeUpdate = level.transform;
		walk.DieFromJudge = bullet.transform;
		walk.fruittrigger = fruit.transform;
		// ropesymb starts at -10000 so the check that it rises to 0 on entry has a visible effect.
		walk.ropesymb.position = new Vector3(0, -10000, 0);
		walk.Jpath5.position = new Vector3(5, 0, 0);
		// Jpath52 and Wpath3 lie along z; Judge2 and Wudge are expected at 4.5 and 7.2, which are
		// 0.9 of 5 and of 8.
		walk.Jpath52.position = new Vector3(0, 0, 5);
		walk.Wpath3.position = new Vector3(0, 0, 8);
		Engine.Enter(Player(), walk);
		Engine.Frame();
		Assert.Equal(0, Y(walk.ropesymb));
		Engine.Run(2.5f);
		Assert.Equal(0, Y(walk.ropedownnew));
		Assert.Equal(-10000, Y(walk.ropedown));
		Assert.True(walk.ropedowna.IsPlaying("move"));
		Engine.Run(1);
		// By 3.5 s the walk is expected to have set the level's BronzinaOnTheWay to 2, set the
		// bullet's stonepicked to 2, made the fruit's fruitpicked 2 and hidden both judges.
		Assert.Equal(2, level.BronzinaOnTheWay);
		Assert.Equal(-10000, Y(walk.Judge));
		Assert.Equal(-10000, Y(walk.Judge2));
		Assert.Equal(4.5f, walk.Judge2.position.z, 4);
		Assert.Equal(2, bullet.stonepicked);
		Assert.True(walk.treea.IsPlaying("fall"));
		Assert.Equal(2, fruit.fruitpicked);
		Engine.Run(3);
		// Three seconds later fruitpicked is back at 0, the value the next test uses to arm the
		// fruit.
		Assert.Equal(0, fruit.fruitpicked);
		Engine.Run(1);
		Assert.Equal(7.2f, walk.Wudge.position.z, 4);
		Assert.Equal(1, level.KickBoardNumber);
	}

	[Fact]
	public void J21_ArmedFruitSlidesJudgeToJpath2SpinningAndTurnsOnBlueMyst()
	{
		UpdateCuber2le3_2 level = Add<UpdateCuber2le3_2>("CubeUpdate");
		fruitrigger2 fruit = Add<fruitrigger2>("fruittrigger");
		fruit.CubeUpdate = level.transform;
		fruit.Jpath2.position = new Vector3(7, 0, 0);
		fruit.BlueMyst.emit = false;
		Collider player = Player();
		// On this first entry the fruit is not armed, and fruitsy is expected to stay hidden.
		Engine.Enter(player, fruit);
		Engine.Run(0.1f);
		Assert.Equal(-10000, Y(fruit.fruitsy));
		Engine.Exit(player, fruit);
		Engine.Frame();

		// fruitpicked is set to 0 by hand before entering again; in the rope walk it comes back to
		// 0 after the walk's end.
		fruit.fruitpicked = 0;
		Engine.Enter(player, fruit);
		Engine.Run(0.1f);
		Assert.Equal(0, Y(fruit.fruitsy));
		Assert.True(fruit.treea.IsPlaying("fruitdis"));
		Engine.Run(2);
		Assert.Equal(-10000, Y(fruit.fruitsy));
		Engine.Run(1.5f);
		// 7 * 34 / 35 is 6.8: the judge is expected at 34/35 of the way to Jpath2 at x 7, not on
		// it.
		Assert.Equal(7 * 34f / 35, fruit.Judge.position.x, 3);
		// -720 degrees about z is two full turns, the spinning named in the test.
		Assert.Equal(-720, fruit.Judge.eulerAngles.z, 2);
		Assert.Equal(3, level.KickBoardNumber);
		Assert.True(fruit.BlueMyst.emit);
	}

	[Fact]
	public void J21_ArmedBulletFliesJudgeAndPutsTheParticleAndMhdAtJpath2()
	{
		bullettrigger bullet = Add<bullettrigger>("DieFromJudge");
		bullet.NJunit = 10;
		bullet.Jpath2.position = new Vector3(6, 2, 0);
		bullet.ParticleFired.emit = false;
		Collider player = Player();
		Engine.Enter(player, bullet);
		// At 0.2 s the judge must be strictly between 0 and Jpath2's x of 6, so the flight takes
		// time.
		Engine.Run(0.2f);
		Assert.True(bullet.Judge.position.x > 0 && bullet.Judge.position.x < 6);
		Engine.Run(0.3f);
		Assert.Equal(new Vector3(6, 2, 0), bullet.ParticleFiredp.position);
		Assert.Equal(new Vector3(6, 2, 0), bullet.mhd.position);
		// Jpath2 is expected to have dropped by 10000 from its y of 2, after its position was
		// copied to the particle and mhd.
		Assert.Equal(2 - 10000, Y(bullet.Jpath2));
		Assert.True(bullet.ParticleFired.emit);
		Engine.Run(2);
		Assert.False(bullet.ParticleFired.emit);
		Engine.Exit(player, bullet);
		Engine.Frame();
		// A second entry after the emitter stopped must not fire it again.
		Engine.Enter(player, bullet);
		Engine.Run(0.5f);
		Assert.False(bullet.ParticleFired.emit);
	}

	[Fact]
	public void J27_BellShowsTheKeyAndTpressedRingsItAndOpensTheGates()
	{
		UPDATEcubep4l1 u = Add<UPDATEcubep4l1>("u");
		p4l1bell bell = Add<p4l1bell>("belltrigger");
		bell.u = u.transform;
		// keytr is hidden by hand first so showing it on entry can be seen as a move to y 0.
		bell.keytr.position = new Vector3(0, -10000, 0);
		Collider player = Player();
		Engine.Frame();
		Assert.Equal(-10000, Y(bell.bellgreen));
		Engine.Enter(player, bell);
		Engine.Frame();
		Assert.Equal(0, Y(bell.keytr));
		Assert.Equal(1, u.ualonemode);

		// tpressed set to 1 stands for the key press; within 0.04 s the bell is expected to have
		// rung.
		bell.tpressed = 1;
		Engine.Run(0.04f);
		Assert.Equal(0, u.ualonemode);
		Assert.Equal(-10000, Y(bell.keytr));
		Assert.Equal(0, Y(bell.bellgreen));
		Assert.Equal(-10000, Y(bell.bell));
		Engine.Run(2);
		Assert.True(bell.gateright.IsPlaying("open"));
		// The right gate opens first; the left one is only expected to open after a further 0.2 s.
		Assert.False(bell.gateleft.IsPlaying("open"));
		Engine.Run(0.2f);
		Assert.True(bell.gateleft.IsPlaying("open"));
		Engine.Exit(player, bell);
		Engine.Frame();
		// Leaving after ringing hides the key again.
		Assert.Equal(-10000, Y(bell.keytr));
	}

	[Fact]
	public void J27_LeavingTheBellBeforeRingingHidesTheKeyAgain()
	{
		UPDATEcubep4l1 u = Add<UPDATEcubep4l1>("u");
		p4l1bell bell = Add<p4l1bell>("belltrigger");
		bell.u = u.transform;
		bell.keytr.position = new Vector3(0, -10000, 0);
		Collider player = Player();
		Engine.Enter(player, bell);
		Engine.Frame();
		// Leaving before tpressed is set hides the key and never opens a gate.
		Engine.Exit(player, bell);
		Engine.Frame();
		Assert.Equal(-10000, Y(bell.keytr));
		Assert.False(bell.gateright.IsPlaying("open"));
	}

	[Fact]
	public void J27_MoveOnPushesTheFrameAndThePlayerUntilXDest()
	{
		p4l1freng frame = Add<p4l1freng>("PodvL");
		frame.XDest = -1.2f;
		frame.dx = -0.5f;
		frame.Player.position = new Vector3(0, 0, 3);
		// The clip is named "down" so the test can check that reaching XDest plays it.
		frame.FrameAnime.clip = new AnimationClip { name = "down" };
		Collider player = Player();
		Engine.Frame();
		Assert.Equal(-10000, Y(frame.keystr));
		Engine.Enter(player, frame);
		Engine.Run(0.04f);
		Assert.Equal(0, Y(frame.keystr));
		// Each MoveOn of 1 moves the frame and the player by dx of -0.5 along x: -0.5 after the
		// first push, -1 after the second, with the player's z of 3 kept.
		for (int push = 1; push <= 2; push++)
		{
			frame.MoveOn = 1;
			Engine.Frame();
			Assert.Equal(-0.5f * push, frame.FrameTr.position.x);
			Assert.Equal(new Vector3(-0.5f * push, 0, 3), frame.Player.position);
			Assert.Equal(0, frame.IsOnDestination);
		}
		// Time alone does not move the frame; it is still at -1 after 0.1 s.
		Engine.Run(0.1f);
		Assert.Equal(-1, frame.FrameTr.position.x);
		// A further -0.5 step from -1 would pass XDest of -1.2, and this push is expected to
		// report arrival, hide keystr and play "down".
		frame.MoveOn = 1;
		Engine.Frame();
		Assert.Equal(1, frame.IsOnDestination);
		Assert.Equal(-10000, Y(frame.keystr));
		Assert.True(frame.FrameAnime.IsPlaying("down"));
		// A push after arrival still moves the frame, to -1.5.
		frame.MoveOn = 1;
		Engine.Frame();
		Assert.Equal(-1.5f, frame.FrameTr.position.x);
	}

	[Fact]
	public void J28_PodvalOpensFinopWhenBothFramesArrivedAndArmsTheShieldThenTheSpear()
	{
		p4l1podval podval = Add<p4l1podval>("podval");
		p4l1freng left = Add<p4l1freng>("PodvL");
		p4l1freng right = Add<p4l1freng>("PodvR");
		p4l1shield shield = Add<p4l1shield>("TriggerShield");
		p4l1spear spear = Add<p4l1spear>("TriggerSpear");
		podval.PodvL = left.transform;
		podval.PodvR = right.transform;
		podval.TriggerShield = shield.transform;
		podval.TriggerSpear = spear.transform;
		podval.NPlatLMove = 20;
		// Both frames are marked as arrived before entry, which takes the path that plays "finop"
		// instead of "open".
		left.IsOnDestination = right.IsOnDestination = 1;
		Engine.Enter(Player(), podval);
		Engine.Frame();
		Assert.True(podval.podvala.IsPlaying("finop"));
		Assert.Equal(1, shield.TriggerInited);
		Assert.True(podval.Shielda.IsPlaying("live"));
		Assert.True(podval.platla.IsPlaying("walk"));
		Engine.Run(2.1f);
		Assert.True(podval.platla.IsPlaying("idle"));
		// The shield is armed at once, but the spear only after more than 2.1 s, so it is checked
		// both before and after.
		Assert.Equal(0, spear.TriggerInited);
		Engine.Run(2);
		Assert.Equal(1, spear.TriggerInited);
	}

	[Fact]
	public void J28_PodvalCarriesThePlayerToOstrieWhenAFrameIsMissing()
	{
		UPDATEcubep4l1 u = Add<UPDATEcubep4l1>("UpdC");
		p4l1podval podval = Add<p4l1podval>("podval");
		podval.UpdC = u.transform;
		podval.PodvL = Add<p4l1freng>("PodvL").transform;
		podval.PodvR = Add<p4l1freng>("PodvR").transform;
		podval.TriggerShield = Add<p4l1shield>("TriggerShield").transform;
		podval.TriggerSpear = Add<p4l1spear>("TriggerSpear").transform;
		// The podval and the level share one Player transform, so where the podval carries the
		// player is where the level sees it.
		podval.Player = u.Player;
		// ostrie's x and z of 5 are where the player is expected to land after 2.1 s.
		podval.ostrie.position = new Vector3(5, 0, 5);
		Engine.Enter(Player(), podval);
		Engine.Frame();
		Assert.True(podval.podvala.IsPlaying("open"));
		Engine.Run(2.1f);
		Assert.Equal(5, podval.Player.position.x, 4);
		Assert.Equal(5, podval.Player.position.z, 4);
		Assert.Equal(1, u.IsPlayerInPodval);
		Assert.Equal(1, podval.TriggerShield.GetComponent<p4l1shield>().TriggerInited);
	}

	[Fact]
	public void J28_ArmedShieldIsWiredByThePlayerAndItsEmitterStops2SecondsLater()
	{
		UPDATEcubep4l1 u = Add<UPDATEcubep4l1>("UpdCube");
		p4l1shield shield = Add<p4l1shield>("TriggerShield");
		shield.UpdCube = u.transform;
		Collider player = Player();
		Engine.Enter(player, shield);
		// Entering an unarmed shield leaves IsShieldWired at 0; only after TriggerInited is set to
		// 1 does the player wire it.
		Engine.Run(0.1f);
		Assert.Equal(0, u.IsShieldWired);
		shield.TriggerInited = 1;
		Engine.Run(0.04f);
		Assert.Equal(1, u.IsShieldWired);
		// Once wired, TriggerInited moves on to 2, so the shield does not wire again.
		Assert.Equal(2, shield.TriggerInited);
		Assert.True(shield.ShieldEmitter.emit);
		Engine.Run(2);
		Assert.False(shield.ShieldEmitter.emit);
	}

	/// <summary>
	/// Builds a spear with its own level and final point, sets IsShieldWired only after Add has
	/// filled the references, puts the player at x 5, arms the spear and runs 1.5 s inside it, so
	/// each caller only picks whether the shield is wired.
	/// </summary>
	private p4l1spear ArmedSpear(int shieldWired)
	{
		p4l1spear spear = Add<p4l1spear>("TriggerSpear");
		spear.UpdCube = Add<UPDATEcubep4l1>("UpdCube").transform;
		spear.FinalPoint = Add<finalscript>("FinalPoint").transform;
		spear.UpdCube.GetComponent<UPDATEcubep4l1>().IsShieldWired = shieldWired;
		spear.Player.position = new Vector3(5, 0, 0);
		spear.TriggerInited = 1;
		Engine.Enter(Player(), spear);
		Engine.Run(1.5f);
		return spear;
	}

	[Fact]
	public void J28_SpearFliesAtThePlayerAndBreaksAWiredShield()
	{
		p4l1spear spear = ArmedSpear(1);
		Assert.True(spear.Plla.IsPlaying("fire"));
		// The spear is expected at the player's x of 5 and at a height of 2.2.
		Assert.Equal(5, spear.spear.position.x, 4);
		Assert.Equal(2.2f, Y(spear.spear), 4);
		// A wired shield is used up: IsShieldWired drops to 0 and the game does not end, with
		// FinalAchieved left at 0.
		Assert.Equal(0, spear.UpdCube.GetComponent<UPDATEcubep4l1>().IsShieldWired);
		Assert.True(spear.ShieldAnime.IsPlaying("idle"));
		Assert.Equal(-10000, Y(spear.screen1));
		Assert.Equal(0, Y(spear.screen2));
		Assert.Equal(0, spear.FinalPoint.GetComponent<finalscript>().FinalAchieved);
	}

	[Fact]
	public void J28_SpearWithoutAShieldEndsTheGameAndPinsThePlayer()
	{
		p4l1spear spear = ArmedSpear(0);
		Assert.Equal(2, spear.FinalPoint.GetComponent<finalscript>().FinalAchieved);
		Assert.Equal(-10000, Y(spear.screen2));
		// The player is moved away after the hit, and 0.2 s later is back at x 5, z 0, which is
		// the pinning.
		spear.Player.position = new Vector3(9, 0, 9);
		Engine.Run(0.2f);
		Assert.Equal(5, spear.Player.position.x, 4);
		Assert.Equal(0, spear.Player.position.z, 4);
		Assert.True(spear.PlayerAnime.IsPlaying("receivebullet"));
	}

	[Fact]
	public void J30_InputBarSitsAtTheSpotForEachInputStateAndTheMarkerFollowsTheCount()
	{
		maingui main = Add<maingui>("MainCamera");
		InputBarKodak2 bar = Add<InputBarKodak2>("InputBarKodak");
		inp1 marker = Add<inp1>("inp3");
		bar.MainCamera = marker.MainCamera = main.transform;
		bar.transform.position = new Vector3(2, 4, 0);
		marker.ThisInputNumber = 3;
		// spots[0] is the bar's start of (2, 4) moved 100 down, the place for input state 0; the
		// rest are the places for states 1 to 5.
		Vector3[] spots = { new Vector3(2, -96, 0), new Vector3(2, 4, 0), new Vector3(2, 0, 0), new Vector3(18, 2, 0), new Vector3(32.6f, 8, 0), new Vector3(28.6f, 1.4f, 0) };
		Engine.Frame();
		Assert.Equal(spots[0], bar.transform.position);
		// The marker starts at y -100, and the test treats that as hidden.
		Assert.Equal(-100, Y(marker.transform));
		for (int state = 1; state <= 5; state++)
		{
			main.IsKodakInputOn = state;
			Engine.Frame();
			Assert.Equal(spots[state].x, bar.transform.position.x, 4);
			Assert.Equal(spots[state].y, bar.transform.position.y, 4);
		}
		// delta is 1.4 - 4, which is -2.6: the state-5 height less the bar's starting height.
		Assert.Equal(1.4f - 4, bar.delta, 4);
		main.IsKodakInputOn = 0;
		Engine.Frame();
		// Going back to state 0 keeps the last x of 28.6 and sets y to -96.
		Assert.Equal(new Vector3(28.6f, -96, 0), bar.transform.position);

		// The marker's ThisInputNumber is 3, so InputCount 3 shows it and 2 hides it again; two
		// frames pass after each change.
		main.InputCount = 3;
		Engine.Frame();
		Engine.Frame();
		Assert.Equal(0, Y(marker.transform));
		main.InputCount = 2;
		Engine.Frame();
		Engine.Frame();
		Assert.Equal(-100, Y(marker.transform));
	}

	[Fact]
	public void J31_WaterScrollsAnimationSpeedSetsTheDefaultClipAndOrbGizmoCountsChildren()
	{
		WaterMovement water = Add<WaterMovement>("water");
		AnimationSpeed speed = Add<AnimationSpeed>("speed");
		speed.animationTarget.clip = new AnimationClip { name = "walk" };
		speed.speed = 2.5f;
		OrbGizmo orbs = Add<OrbGizmo>("orbs");
		Engine.Child(orbs.transform, "orb1").position = new Vector3(1, 0, 0);
		Engine.Child(orbs.transform, "orb2");
		Engine.Run(2.5f);
		// After 2.5 s both water materials have scrolled; the pipe scrolls in x and y.
		Assert.Equal(0.025f, water.waterSurface.material.mainTextureOffset.x, 3);
		Assert.Equal(0.5f, water.pipeWater.material.mainTextureOffset.x, 2);
		Assert.Equal(0.22f, water.pipeWater.material.mainTextureOffset.y, 2);
		Assert.Equal(2.5f, speed.animationTarget["walk"].speed);
		// Only the "walk" clip, the default clip, takes the speed of 2.5; "run" keeps 1.
		Assert.Equal(1, speed.animationTarget["run"].speed);
		// The log counts both children of the orbs object.
		Assert.Contains("Orb count: 2", Engine.Log);
		// Orb icons are drawn only in the editor; once Editor is on, one is drawn for each of the
		// two children.
		Assert.DoesNotContain("orbIcon.tif", Engine.Drawn);
		Engine.Editor = true;
		Engine.Frame();
		Assert.Equal(2, Engine.Drawn.FindAll(d => d == "orbIcon.tif").Count);
	}

	[Fact]
	public void J31_DestroyInMainSceneRemovesItsObjectInLevel0Only()
	{
		Engine.Reset(0);
		DestroyInMainScene inMain = Add<DestroyInMainScene>("leftover");
		Engine.Frame();
		// Unity's bool test of a destroyed object gives false, so this checks removal in level 0,
		// and the next check shows the object kept in level 3.
		Assert.False(inMain.gameObject);
		Engine.Reset(3);
		DestroyInMainScene elsewhere = Add<DestroyInMainScene>("leftover");
		Engine.Frame();
		Assert.True(elsewhere.gameObject);
	}

	[Fact]
	public void J31_AnimationDebugLabelsTheHeaviestStateInTheEditorAndLeavesOutsideIt()
	{
		AnimationController controller = Add<AnimationController>("hero");
		CharacterController character = (CharacterController)controller.gameObject.AddComponent(typeof(CharacterController));
		// The velocity's full length is 5, but the label is expected to show 3.000, so its
		// vertical 4 does not count.
		character.velocity = new Vector3(3, 4, 0);
		controller.gameObject.AddComponent(typeof(AnimationDebug));
		// "run" has the greater weight, 0.7 against 0.2, and is the state the label must name.
		controller.animationTarget["idle"].weight = 0.2f;
		controller.animationTarget["run"].weight = 0.7f;
		Engine.Editor = true;
		Engine.Frame();
		Assert.Single(Engine.Drawn);
		Assert.Contains("Speed: 3.000\nAnimation: run", Engine.Drawn[0]);

		Engine.Editor = false;
		AnimationDebug outside = (AnimationDebug)controller.gameObject.AddComponent(typeof(AnimationDebug));
		Engine.Frame();
		// Outside the editor the newly added AnimationDebug is gone, while the controller on the
		// same object remains.
		Assert.False(outside);
		Assert.True(controller);
	}
}
