/*
 * Covers the main menu through its printed screen and saved settings. It checks Play and back
 * navigation down to quitting, and that the title gear turns over time. The music toggle must be
 * written to the settings file and restored by a restart.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void PlayOpensTheLevelListAndBackReturnsToTheMenu()
	{
		Scene scene = Boot.Start();

		scene.Click(0, 0);
		string levels = scene.Show();
		Assert.Contains("text LEVELS", levels);
		Assert.DoesNotContain("text PLAY", levels);

		scene.Click(-2.6f, 5.03f);
		Assert.Contains("text PLAY", scene.Show());

		scene.Click(0, 0);
		// Back from the list returns to the menu. Only a second back from the menu sets
		// Application.quitRequested.
		scene.Back();
		Assert.Contains("text PLAY", scene.Show());
		Assert.False(Application.quitRequested);

		scene.Back();
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void TheTitleGearTurns()
	{
		Scene scene = Boot.Start();
		float angle = CogsMenuRenderer.cogsMenuInstance.goldMenuGear.transform.rotation.eulerAngles.z;

		scene.Wait(0.5f);

		Assert.NotEqual(angle, CogsMenuRenderer.cogsMenuInstance.goldMenuGear.transform.rotation.eulerAngles.z);
	}

	[Fact]
	public void TheMusicButtonTurnsMusicOffAndOnAndTheSettingHoldsAfterARestart()
	{
		string prefs = Boot.NewPrefsFile();
		Scene scene = Boot.Restart(prefs);

		// The click at (-1, -3) hits the music button. Switching music off stores 0 under "music",
		// and the restart below reads that back.
		scene.Click(-1, -3);
		Assert.Contains("sprite musicOff", scene.Show());
		Assert.Equal(0, PlayerPrefs.GetFloat("music"));

		scene = Boot.Restart(prefs);
		string screen = scene.Show();
		Assert.Contains("sprite musicOff", screen);
		Assert.Contains("music none", screen);

		scene.Click(-1, -3);
		// After switching on again, one second of frames lets the menu track start, printed at
		// volume 0.70.
		scene.Wait(1);
		screen = scene.Show();
		Assert.Contains("sprite musicOn", screen);
		Assert.Contains("music MENU-1 volume 0.70", screen);
	}
}
