/*
 * Drives the buttons with real clicks and back presses on level 1, then reads the printed screen.
 * While paused, board drags and the top-left button must do nothing. Each back press must reach
 * the screen now shown.
 */
using Xunit;

public class ButtonTests
{
	[Fact]
	public void TheModalPauseTakesAllInputUntilResumed()
	{
		Scene scene = Board.Open(1);
		Board.Drag(scene, 1, 2, 1, 0);

		scene.Click(-2.6f, 5.03f);
		scene.Wait(1);
		string paused = scene.Show();
		Assert.Contains("text PAUSE", paused);
		Assert.Contains("sprite whiteBox", paused);
		Assert.Contains("music none", paused);

		scene.Click(2.6f, 5.03f);
		// The second move of level 1's solution, made while paused: the score must stay at the one
		// move made before pausing.
		Board.Drag(scene, 1, 0, 0, 1);
		Assert.Equal(1, CogsGameModule.instance.getCurrentScore());
		Assert.Contains("text PAUSE", scene.Show());

		scene.Click(0.8f, -0.6f);
		scene.Wait(1);
		string resumed = scene.Show();
		Assert.DoesNotContain("text PAUSE", resumed);
		Assert.Contains("music GAME-", resumed);

		// Once resumed, the top-left click is handled again, and the shown count reads 0 instead
		// of the one move made.
		scene.Click(2.6f, 5.03f);
		Assert.Contains("text MOVES: 0", scene.Show());
	}

	[Fact]
	public void TheBackKeyReachesTheBackButtonOfTheScreenShown()
	{
		Scene scene = Board.Open(1);

		scene.Back();
		Assert.Contains("text PAUSE", scene.Show());

		scene.Back();
		string levels = scene.Show();
		Assert.Contains("text LEVELS", levels);
		Assert.DoesNotContain("text PAUSE", levels);

		scene.Back();
		Assert.Contains("text PLAY", scene.Show());
	}
}
