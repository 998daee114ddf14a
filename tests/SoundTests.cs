/*
 * Twelve times, records the track named on screen, checks that Back shows music none, then clicks
 * before the next round.
 */
using System.Collections.Generic;
using Xunit;

public class SoundTests
{
	[Fact]
	public void AGameTrackIsPickedOnlyFromTheGameRangeAndPauseStopsIt()
	{
		Scene scene = Board.Open(1);
		HashSet<string> tracks = new HashSet<string>();
		for (int i = 0; i < 12; i++)
		{
			scene.Wait(1);
			string screen = scene.Show();
			// Takes the word after the first "music ", so "music GAME-2 ..." yields "GAME-2".
			tracks.Add(screen.Substring(screen.IndexOf("music ")).Split(' ')[1]);
			scene.Back();
			scene.Wait(1);
			Assert.Contains("music none", scene.Show());
			scene.Click(0.8f, -0.6f);
		}

		Assert.Subset(new HashSet<string> { "GAME-1", "GAME-2", "GAME-3", "GAME-9" }, tracks);
		Assert.True(tracks.Count > 1);
	}
}
