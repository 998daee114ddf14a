using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class ButtonTests
{
	private class Recorder : ActionListener
	{
		public List<string> heard = new List<string>();

		public void processAction(Action action)
		{
			heard.Add(action + " " + Tk2dButton.pressedParam);
		}
	}

	private static Tk2dButton MakeButton(Recorder first, Recorder second)
	{
		Tk2dButton button = Tk2dUtils.createSlicedButton(null, Tk2dUtils.createSlicedSprite(null, Tk2dButton.DEFAULT_BUTTON_BACK, new Vector2(100, 100)), Action.RATE);
		button.SetParam(7);
		button.AddActionListener(first);
		button.AddActionListener(second);
		button.SetXYPosition(0, -4.5f);
		return button;
	}

	[Fact]
	public void AClickFiresTheActionWithItsParamOnEveryListener()
	{
		Scene scene = Boot.Start();
		Recorder first = new Recorder(), second = new Recorder();
		MakeButton(first, second);

		scene.Click(0.6f, -4.5f);
		Assert.Empty(first.heard);

		scene.Click(0.4f, -4.1f);
		Assert.Equal(new[] { "RATE 7" }, first.heard);
		Assert.Equal(new[] { "RATE 7" }, second.heard);
		Assert.Contains("sound coffie_button_1", scene.Show());
	}

	[Fact]
	public void ABlockedOrHiddenButtonFiresNothing()
	{
		Scene scene = Boot.Start();
		Recorder first = new Recorder(), second = new Recorder();
		Tk2dButton button = MakeButton(first, second);

		button.SetBlocked(true);
		scene.Click(0, -4.5f);
		button.SetBlocked(false);
		button.gameObject.SetActive(false);
		scene.Click(0, -4.5f);

		Assert.Empty(first.heard);
		Assert.DoesNotContain("sound", scene.Show());
	}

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
		Board.Drag(scene, 1, 0, 0, 1);
		Assert.Equal(1, CogsGameModule.instance.getCurrentScore());
		Assert.Contains("text PAUSE", scene.Show());

		scene.Click(0.8f, -0.6f);
		scene.Wait(1);
		string resumed = scene.Show();
		Assert.DoesNotContain("text PAUSE", resumed);
		Assert.Contains("music GAME-", resumed);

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
