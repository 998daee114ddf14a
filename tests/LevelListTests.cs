/*
 * Checks the scrolling level list. It covers which rows are printed, how a drag scrolls within
 * fixed stops without counting as a click on a row, and how a completed level updates its best,
 * stars, locks and totals. It also checks that finishing every level celebrates only the first
 * time the list opens on those saved settings.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelListTests
{
	[Fact]
	public void TheListShowsLevelOneOpenAndTheRestLockedAndOnlyRowsInsideTheArea()
	{
		Scene scene = Boot.Start();
		// The menu's Play button sits at the world centre, so this click opens the list.
		scene.Click(0, 0);

		string screen = scene.Show();
		Assert.Contains("text 1\n", screen);
		Assert.Contains("sprite locked (1.35, -1.90)", screen);
		// Level 9's row lies outside the visible area, so it isn't printed. The trailing "\n"
		// keeps "1" from matching "10" or "100".
		Assert.DoesNotContain("text 9\n", screen);

		// A click on a locked row opens no level, and the list stays shown.
		scene.Click(0, -1.9f);
		Assert.Contains("text LEVELS", scene.Show());
	}

	[Fact]
	public void ADragScrollsWithoutClickingAndStopsAtTheBounds()
	{
		Scene scene = Boot.Start();
		scene.Click(0, 0);

		// A drag of six units upward scrolls level 1 out and level 9 in, and its release must not
		// open a level.
		scene.Drag(0, -0.7f, 0, 5.3f);
		string screen = scene.Show();
		Assert.Contains("text LEVELS", screen);
		Assert.DoesNotContain("text 1\n", screen);
		Assert.Contains("text 9\n", screen);

		// Twenty drags of eight units each overshoot the list's length, so it must rest at its
		// stop, and one more drag leaves it where it was.
		for (int i = 0; i < 20; i++)
			scene.Drag(0, -4, 0, 4);
		Transform list = Engine.Behaviours.OfType<U3dSlidePanel>().Single().transform;
		float bottom = list.position.y;
		scene.Drag(0, -4, 0, 4);
		Assert.Equal(bottom, list.position.y);
		Assert.Contains("text 100\n", scene.Show());

		for (int i = 0; i < 20; i++)
			scene.Drag(0, 4, 0, -4);
		// The top stop is 100 button heights (99 + 1 in the expression) from the bottom stop,
		// compared to 3 decimal places.
		Assert.Equal(bottom - 99 * CogsProperties.LEVEL_BUTTON_DIMENSION.y - CogsProperties.LEVEL_BUTTON_DIMENSION.y, list.position.y, 3);
		Assert.Contains("text 1\n", scene.Show());
	}

	[Fact]
	public void ACompletedLevelShowsItsBestAndStarsAndOpensTheNextAndTheTotalsCount()
	{
		Scene scene = Board.Open(1);
		Board.SolveLevelOne(scene);
		scene.Click(-2.6f, 5.03f);

		string screen = scene.Show();
		Assert.Contains("text 2\n", screen);
		Assert.Contains("sprite star_lamp_on (0.55, 0.65)", screen);
		Assert.Contains("sprite star_lamp_on (2.15, 0.65)", screen);
		Assert.DoesNotContain("sprite locked (1.35, -0.70)", screen);
		Assert.Contains("sprite locked (1.35, -1.90)", screen);
		// Split returns one more piece than there are matches, so Length - 1 counts "text 1%":
		// both totals must read 1%.
		Assert.Equal(2, screen.Split("text 1%").Length - 1);
		Assert.Contains("sprite star_lamp_off (1.70, 5.23)", screen);
		Assert.DoesNotContain("sprite star_lamp_on (1.70, 5.23)", screen);

		scene.Click(0, -0.7f);
		Assert.Contains("text LEVEL: 2", scene.Show());
	}

	[Fact]
	public void AllLevelsDoneCelebratesOnce()
	{
		// Best scores of 1 are written straight into the store for all 100 levels, without
		// playing, before the list is opened.
		string prefs = Boot.NewPrefsFile();
		Scene scene = Boot.Restart(prefs);
		for (int level = 1; level <= 100; level++)
			DataStore.setBestScore(level, 1);

		scene.Click(0, 0);
		string screen = scene.Show();
		Assert.Contains("particles VictoryParticles (0.00, 4.14) playing", screen);
		Assert.Contains("sound magical_sweep_03", screen);
		Assert.Equal(2, screen.Split("text 100%").Length - 1);
		Assert.True(DataStore.getFlag(CogsProperties.KEY_LEVELS_COMPLETED));
		Assert.True(DataStore.getFlag(CogsProperties.KEY_STARS_COMPLETED));

		// A restart on the same settings file shows neither particles playing nor the sweep sound,
		// so the celebration depends on the saved file and not on the running scene.
		scene = Boot.Restart(prefs);
		scene.Click(0, 0);
		screen = scene.Show();
		Assert.DoesNotContain("playing", screen);
		Assert.DoesNotContain("magical_sweep_03", screen);
	}
}
