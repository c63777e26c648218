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
		stone.CubeUpdate = traj.CubeUpdate = level.transform;
		stone.trajtrigger2 = traj.transform;
		traj.Ppath3.position = new Vector3(10, 0, 0);
		Collider player = Player();
		Engine.Enter(player, stone);
		Engine.Run(1);
		Assert.Equal(-10000, Y(stone.stone));
		Assert.Equal(0, Y(stone.stonesymb));
		Engine.Run(1.1f);
		Assert.Equal(1, traj.stonepicked);
		Assert.Equal(0, level.KickBoardNumber);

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

		spear.TriggerInited = 2;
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
		follower.targetTransform.Rotate(0, 90, 0);
		Engine.Frame();
		Assert.Equal(new Vector3(1, 2, 3), follower.transform.position);
		Assert.Equal(1, follower.transform.forward.x, 3);
		Assert.Equal(0, follower.transform.forward.z, 3);
	}
}
