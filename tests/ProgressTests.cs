/*
 * Exercises ad pacing, delayed ads, progress that survives a restart, random test data and the
 * bounce maths. The bounce checks use two hand-made shapes: a Ball that moves by whatever step it
 * is given and a 2x2 Box below y = 0.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class ProgressTests
{
	[Fact]
	public void AnAdShowsAfterFourChecksThenTwoButOnlyFiveMinutesApart()
	{
		Scene scene = Boot.Start();
		AdController ads = scene.adStarter;

		Assert.False(ads.CheckPlayAd());
		Assert.False(ads.CheckPlayAd());
		Assert.False(ads.CheckPlayAd());
		Assert.True(ads.CheckPlayAd());
		ads.JustPlayAd();
		Assert.Equal(1, Advertisement.shownCount);

		// The fifth and sixth checks fail. The seventh passes only after Time.time is moved 300
		// seconds on.
		Assert.False(ads.CheckPlayAd());
		Assert.False(ads.CheckPlayAd());
		Time.time += 300;
		Assert.True(ads.CheckPlayAd());
	}

	[Fact]
	public void DelayAdShowsAnAdAfterTheDelayThenCallsBack()
	{
		Scene scene = Boot.Start();
		int calls = 0;

		// The ad shows between 0.4 and 0.6 seconds of frames, but the callback runs only later,
		// within the following second.
		scene.adStarter.DelayAd(0.5f, () => calls++);
		scene.Wait(0.4f);
		Assert.Equal(0, Advertisement.shownCount);
		scene.Wait(0.2f);
		Assert.Equal(1, Advertisement.shownCount);
		Assert.Equal(0, calls);
		scene.Wait(1);

		Assert.Equal(1, calls);
	}

	[Fact]
	public void TheFourthCompletedLevelShowsAnAdAndProgressSurvivesARestart()
	{
		string prefs = Boot.NewPrefsFile();
		Scene scene = Boot.Restart(prefs);
		scene.Click(0, 0);
		// Level 1 is played four times from the list, and only the fourth completion shows an ad.
		// (-2.6, 5.03) returns to the list after each one.
		for (int i = 0; i < 4; i++)
		{
			scene.Click(0, -0.7f);
			Board.SolveLevelOne(scene);
			Assert.Equal(i == 3 ? 1 : 0, Advertisement.shownCount);
			scene.Click(-2.6f, 5.03f);
		}
		// Back to the menu, then music off, so the restart also checks that this setting was
		// saved.
		scene.Click(-2.6f, 5.03f);
		scene.Click(-1, -3);

		scene = Boot.Restart(prefs);
		Assert.Equal(2, DataStore.getBestScore(1));
		// The saved ad counter is 0 after the ad shown, not 4.
		Assert.Equal(0, PlayerPrefs.GetInt("ad_counter"));
		Assert.Contains("sprite musicOff", scene.Show());
		scene.Click(0, 0);
		string screen = scene.Show();
		Assert.Contains("text 2\n", screen);
		Assert.DoesNotContain("sprite locked (1.35, -0.70)", screen);
	}

	[Fact]
	public void LoadRandomDataGivesEveryLevelABestFromTenToEightyNine()
	{
		Boot.Start();
		GameMaster.instance.getGameModule().loadRandomData();

		// The bounds are inclusive: every level from 1 to 100 must have a best from 10 to 89.
		for (int level = 1; level <= 100; level++)
			Assert.InRange(DataStore.getBestScore(level), 10, 89);
	}

	/// <summary>
	/// Fields are public so the test can set and read the vectors directly, and updatePosition
	/// simply adds the step it is passed.
	/// </summary>
	private class Ball : MovableInterface
	{
		public Vector3 position, move, frameMove;

		public Vector3 getPosition() { return position; }
		public void setPosition(Vector3 newPosition) { position = newPosition; }
		public Vector3 getMoveVector() { return move; }
		public void setMoveVector(Vector3 moveVector) { move = moveVector; }
		public Vector3 getFrameMoveVector() { return frameMove; }
		public void setFrameMoveVector(Vector3 frameMoveVector) { frameMove = frameMoveVector; }
		public float getRadius() { return 0.5f; }
		public void updatePosition(Vector3 frameMove) { position += frameMove; }
	}

	/// <summary>A 2x2 box below y = 0, wound so that its edge normals point out.</summary>
	private class Box : PolyBorder
	{
		/// <summary>
		/// The top edge is y = 0, from x -1 to 1. A radius of 1.5 around (0, -1) reaches every
		/// corner, since the corners lie about 1.41 away.
		/// </summary>
		public Vector3[] getPolyBorder() { return new Vector3[] { new Vector3(-1, 0), new Vector3(1, 0), new Vector3(1, -2), new Vector3(-1, -2) }; }
		public Vector3 getPosition() { return new Vector3(0, -1); }
		public float getRadius() { return 1.5f; }
		public bool onCollision(MovableInterface movableObject) { return true; }
	}

	[Fact]
	public void ACircleMovingOntoAnEdgeBouncesBackAndOneMovingAlongItDoesNot()
	{
		Box box = new Box();
		// The ball's centre is 0.4 above the top edge with a radius of 0.5, so it already overlaps
		// by 0.1. It steps 0.3 down and right. After the bounce, the move's y must flip from -1 to
		// 1 and the centre must end at y 0.6.
		Ball falling = new Ball { position = new Vector3(0.2f, 0.4f), move = new Vector3(1, -1), frameMove = new Vector3(0.3f, -0.3f) };

		List<PolyBorder> hits = MathUtils.checkBounces(falling, new List<PolyBorder> { box });

		Assert.Same(box, Assert.Single(hits));
		Assert.Equal(1, falling.move.x, 4);
		Assert.Equal(1, falling.move.y, 4);
		Assert.Equal(0.6f, falling.position.y, 4);

		// The ball rests exactly on the edge (centre y 0.5, radius 0.5) and moves only along x, so
		// no hit is reported and its move is unchanged.
		Ball sliding = new Ball { position = new Vector3(0, 0.5f), move = new Vector3(1, 0), frameMove = new Vector3(0.3f, 0) };
		Assert.Empty(MathUtils.checkBounces(sliding, new List<PolyBorder> { box }));
		Assert.Equal(1, sliding.move.x);
		Assert.Equal(0, sliding.move.y);
	}
}
