using System;
using System.IO;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Boots the game through the host's own scene, with empty saved settings, in a fresh engine.
/// </summary>
public static class Boot
{
	public static Scene Start()
	{
		return Restart(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json"));
	}

	/// <summary>Starts the game again on the settings saved in the given file, as a phone restart does.</summary>
	public static Scene Restart(string prefsFile)
	{
		Engine.Reset();
		Sounds.instance = null;
		PlayerPrefs.Open(prefsFile);
		Scene scene = Scene.Build();
		scene.Load();
		return scene;
	}
}
