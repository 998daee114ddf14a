using Xunit;

public class StartTests
{
	[Fact]
	public void BootReachesTheMainMenuWithItsMusic()
	{
		Scene scene = Boot.Start();

		string screen = scene.Show();
		Assert.Contains("text PLAY", screen);
		Assert.Contains("text C      GS BOX", screen);
		Assert.Contains("music MENU-1", screen);
		Assert.DoesNotContain("cgs_wood_frame", screen);
		Assert.False(scene.appLoader.gameObject.activeSelf);
	}
}
