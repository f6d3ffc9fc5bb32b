/*
 * Loads the Endless play scene and checks, by elapsed game time, where its moving objects stand
 * and how many copies they have dropped. Waits stop 0.1 second short of or past each expected
 * moment, so a frame of drift at 1/60 second never changes the result.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Scene;

public class PlayTests
{
	/// <summary>
	/// Instantiate names each copy after its source with "(Clone)" added.
	/// </summary>
	static int Copies(string name)
	{
		return StandInEngine.objects.Count(o => o.name == name + "(Clone)");
	}

	[Fact]
	public void TrafficMovesToItsTargetWithoutOvershootAndJumpsBackEvery15Seconds()
	{
		Scenes.Load("Endless");
		Run("wait 5");
		// At speed 10, 5 seconds carries Traffic to z 50; the tolerance absorbs 300 frames of
		// float steps.
		Assert.Equal(50, Position("Traffic").z, 0.5);
		Run("wait 9.9");
		// MoveTowards returns the target itself once it is within one step, so z is exactly 100
		// and never beyond it.
		Assert.Equal(100, Position("Traffic").z);
		Run("wait 0.2");
		Assert.Equal(3, Position("Traffic").x);
		Assert.InRange(Position("Traffic").z, 0, 2);
	}

	[Fact]
	public void SpawnDropsAnObstacleEvery4AndAHalfSecondsAndGoesBackEvery190()
	{
		Scenes.Load("Endless");
		Run("wait 4.4");
		Assert.Equal(0, Copies("Obstacle"));
		Run("wait 0.2");
		Assert.Equal(1, Copies("Obstacle"));
		Assert.Equal(90, Object("Obstacle(Clone)").transform.position.z, 0.5);
		Assert.Equal(92, Position("Spawn").z, 0.5);
		// Total time is then 190.1 seconds: 42 drops at 4.5-second spacing, since 43 would need
		// 193.5, and the spawn point has moved 2 units since its reset.
		Run("wait 185.5");
		Assert.Equal(42, Copies("Obstacle"));
		Assert.InRange(Position("Spawn").z, 0, 4);
	}

	[Fact]
	public void PowerUpDropsAt30SecondsThenEvery80()
	{
		Scenes.Load("Endless");
		Run("wait 29.9");
		Assert.Equal(0, Copies("PowerUp"));
		Run("wait 0.2");
		Assert.Equal(1, Copies("PowerUp"));
		Assert.Equal(-3, Object("PowerUp(Clone)").transform.position.x);
		Assert.Equal(150, Object("PowerUp(Clone)").transform.position.z, 0.5);
		Run("wait 80");
		Assert.Equal(2, Copies("PowerUp"));
	}

	[Fact]
	public void EndlessTriggerResetsPlayerAndSpawnBehindABlur()
	{
		Scenes.Load("Endless");
		Run("wait 1", "touch ResetTrigger");
		Assert.True(Shown("Blur"));
		Assert.Equal(Position("PlayerStart"), Position("Player"));
		Assert.Equal(Position("SpawnStart"), Position("Spawn"));
		Run("wait 1.4");
		Assert.True(Shown("Blur"));
		Run("wait 0.2");
		Assert.False(Shown("Blur"));
	}

	[Fact]
	public void RoadTriggerMovesTheRoadAlongItsOwnAxis4SecondsLater()
	{
		Scenes.Load("Endless");
		Object("Road").transform.rotation = Quaternion.Euler(0, 90, 0);
		Run("touch RoadTrigger", "wait 3.9");
		Assert.Equal(0, Position("Road").x);
		Run("wait 0.2");
		Assert.Equal(14082.268f, Position("Road").x, 0.01f);
		Assert.Equal(0, Position("Road").z, 0.01f);
	}

	[Fact]
	public void HelicopterTurns180DegreesASecondTheOtherWayRound()
	{
		Scenes.Load("Endless");
		Run("wait 0.5");
		// Half a second at 180 degrees a second is a 90-degree turn, which takes forward, along z,
		// to minus x.
		Vector3 facing = Object("Helicopter").transform.rotation * new Vector3(0, 0, 1);
		Assert.Equal(-1, facing.x, 0.001);
		Assert.Equal(0, facing.z, 0.001);
	}

	[Fact]
	public void StartPositionSnapsToMainEachTimeItIsShown()
	{
		Scenes.Load("Endless");
		Assert.Equal(Position("Player"), Position("Camera"));
		Object("Player").transform.position = new Vector3(5, 1, 0);
		Object("Camera").SetActive(false);
		Object("Camera").SetActive(true);
		Assert.Equal(new Vector3(5, 1, 0), Position("Camera"));
	}
}
