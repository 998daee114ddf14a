using System;
using System.IO;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Boots the game through the host's own scene, with empty saved settings, in a fresh engine.
/// </summary>
public static class Boot
{
	private static readonly string prefsFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

	static Boot()
	{
		AppDomain.CurrentDomain.ProcessExit += (sender, e) => Directory.Delete(prefsFolder, true);
	}

	public static string NewPrefsFile()
	{
		return Path.Combine(prefsFolder, Guid.NewGuid() + ".json");
	}

	/// <summary>The scene in a fresh engine, not yet run.</summary>
	public static Scene Build(string prefsFile)
	{
		Engine.Reset();
		Sounds.instance = null;
		PlayerPrefs.Open(prefsFile);
		return Scene.Build();
	}

	public static Scene Start()
	{
		return Restart(NewPrefsFile());
	}

	/// <summary>Starts the game again on the settings saved in the given file, as a phone restart does.</summary>
	public static Scene Restart(string prefsFile)
	{
		Scene scene = Build(prefsFile);
		scene.Load();
		return scene;
	}
}

/// <summary>
/// The board of the level being played: cells counted from its bottom left, column then row.
/// </summary>
public static class Board
{
	public static float X(int col) { return (col - 2) * CogsMapLoader.DIMENSION; }
	public static float Y(int row) { return (row - 2 - 0.78125f) * CogsMapLoader.DIMENSION; }

	/// <summary>Boots and opens a level as its button in the list does.</summary>
	public static Scene Open(int level)
	{
		Scene scene = Boot.Start();
		Tk2dButton.pressedParam = level;
		CogsMenuRenderer.cogsMenuInstance.processAction(Action.CHOOSE_LEVEL);
		scene.Frames(2);
		return scene;
	}

	public static void Drag(Scene scene, int col, int row, float cols, float rows)
	{
		scene.Drag(X(col), Y(row), X(col) + cols * CogsMapLoader.DIMENSION, Y(row) + rows * CogsMapLoader.DIMENSION);
	}

	/// <summary>Level 1's two-move solution, then the wait until its complete panel shows.</summary>
	public static void SolveLevelOne(Scene scene)
	{
		Drag(scene, 1, 2, 1, 0);
		Drag(scene, 1, 0, 0, 1);
		scene.Wait(2);
	}

	public static CogsTile Tile(int col, int row)
	{
		return CogsGameModule.instance.cogsTable[row, col];
	}

	/// <summary>The tile of that type at that place, on the board or beside it.</summary>
	public static CogsTile Find(CogsTileType type, int col, int row)
	{
		return CogsGameModule.instance.playingArray.Find(t => t.getTileType() == type && t.getCoordPoint().equalsCoord(col, row));
	}
}
