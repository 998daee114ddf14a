/*
 * Checks the booted main menu, then steps a fresh build frame by frame, checking which singletons
 * exist at each loader stage.
 */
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

	[Fact]
	public void LoadingRunsItsStagesInOrderAndThenHandsTheModuleInputAndLogic()
	{
		// Cleared so each check below sees only instances created by this load, not ones left over
		// from an earlier test.
		ParticleManager.instance = null;
		GameModule.moduleInstance = null;
		CogsMenuRenderer.cogsMenuInstance = null;
		Scene scene = Boot.Build(Boot.NewPrefsFile());

		int stage = 0;
		while (scene.appLoader.IsLoading())
		{
			scene.Frame();
			// Frames without a stage change are skipped; at stage 2, for example, the particles
			// and the module must exist but not the menu renderer.
			if (scene.appLoader.GetCurrentStage() == stage)
				continue;
			stage = scene.appLoader.GetCurrentStage();
			Assert.Equal(stage >= 1, ParticleManager.instance != null && ResourceManager.instance.spriteCollections.Length == 3);
			Assert.Equal(stage >= 2, GameModule.moduleInstance is CogsGameModule);
			Assert.Equal(stage >= 3, CogsMenuRenderer.cogsMenuInstance != null);
		}
		Assert.Equal(4, stage);
		Assert.All(Sounds.instance.musicPack, clip => Assert.NotNull(clip));
	}
}
