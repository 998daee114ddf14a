/*
 * Plays real levels by dragging tiles cell by cell with the Board helpers. It checks the rules
 * through the board table, tile state and the printed screen. The cases are completion and saving,
 * drag following and the half-cell threshold, pushes and blockers, two-cell pieces, steam and
 * laser propagation, and the star thresholds.
 */
using UnityEngine;
using Xunit;

public class PlayTests
{
	[Fact]
	public void LevelOnesSolutionCompletesItSavesTheBestAndOpensLevelTwo()
	{
		Scene scene = Boot.Start();
		// The centre click opens the list, and (0, -0.7) then opens level 1 from it.
		scene.Click(0, 0);
		scene.Click(0, -0.7f);

		// Dragging (1, 2) one cell right also carries the tile at (2, 2), as the drag-following
		// test shows, so (1, 2) empties and (3, 2) fills.
		Board.Drag(scene, 1, 2, 1, 0);
		Assert.Null(Board.Tile(1, 2));
		Assert.NotNull(Board.Tile(3, 2));
		Assert.Contains("text MOVES: 1", scene.Show());

		Board.Drag(scene, 1, 0, 0, 1);
		Assert.True(CogsGameModule.instance.isLevelComplete());
		// A drag after the level is complete must not count, so the screen and the saved best
		// still show 2 moves.
		Board.Drag(scene, 2, 1, 0, 1);
		scene.Wait(2);

		string screen = scene.Show();
		Assert.Contains("text LEVEL COMPLETE", screen);
		Assert.Contains("text MOVES: 2", screen);
		Assert.Contains("sprite menuList (-2.60, 5.03)", screen);
		Assert.DoesNotContain("sprite pause", screen);
		Assert.Equal(3, screen.Split("sound blink").Length - 1);
		Assert.Contains("sound magical_sweep_03", screen);
		// Two moves against level 1's target of 4, from the star test below, give 3 stars, and
		// level 2 unlocks.
		Assert.Equal(2, DataStore.getBestScore(1));
		Assert.Equal(3, CogsGameModule.getBestStarsForLevel(1));
		Assert.True(DataStore.isLevelUnlocked(2));

		scene.Click(0, -0.7f);
		Assert.Contains("text LEVEL: 2", scene.Show());
	}

	[Fact]
	public void ATilesVisualFollowsItWhileDragged()
	{
		Scene scene = Board.Open(1);
		CogsTile gear = Board.Tile(1, 2);
		Vector3 start = gear.renderer.transform.position;

		// The pointer is held on the tile for one frame and then moved 0.3 units right. The two
		// frames that follow let the drag take effect before any release.
		Input.SetPointer(scene.ToScreen(Board.X(1), Board.Y(2)), true);
		scene.Frame();
		Input.SetPointer(scene.ToScreen(Board.X(1) + 0.3f, Board.Y(2)), true);
		scene.Frames(2);

		// The dragged tile and the tile ahead of it both shift by 0.3 units, compared to 3 decimal
		// places.
		Assert.Equal(start.x + 0.3f, gear.renderer.transform.position.x, 3);
		Assert.Equal(Board.X(2) + 0.3f, Board.Tile(2, 2).renderer.transform.position.x, 3);
	}

	[Fact]
	public void ADragOfUnderHalfACellLeavesTheBoardAndTheCount()
	{
		Scene scene = Board.Open(1);
		CogsTile gear = Board.Tile(1, 2);

		// 0.4 of a cell is under half, so on release the tile stays in its cell. Its offset is
		// back to 0, its visual returns to its column's x, and no move is counted.
		Board.Drag(scene, 1, 2, 0.4f, 0);
		scene.Wait(1);

		Assert.Same(gear, Board.Tile(1, 2));
		Assert.Equal(0, gear.getOffset(0));
		Assert.Equal(Board.X(1), gear.renderer.transform.position.x, 3);
		Assert.Equal(0, CogsGameModule.instance.getCurrentScore());
	}

	[Fact]
	public void ADragLeftForAnotherLevelCountsNoMoveThere()
	{
		Scene scene = Board.Open(1);
		// A drag is still held when two back presses leave the board (pause, then list), and it is
		// released over the list. When level 1 is reopened and a cell is tapped, that stale drag
		// must count no move.
		Input.SetPointer(scene.ToScreen(Board.X(1), Board.Y(2)), true);
		scene.Frame();
		Input.SetPointer(scene.ToScreen(Board.X(2), Board.Y(2)), true);
		scene.Frames(2);
		scene.Back();
		scene.Back();
		Input.SetPointer(scene.ToScreen(0, -0.7f), false);
		scene.Frame();

		scene.Click(0, -0.7f);
		scene.Click(Board.X(0), Board.Y(4));

		Assert.Equal(1, CogsGameModule.instance.getCurrentLevel());
		Assert.Equal(0, CogsGameModule.instance.getCurrentScore());
	}

	[Fact]
	public void APushMovesTheWholeChainAndNothingMovesAgainstTheEdgeOrMetal()
	{
		Scene scene = Board.Open(1);
		CogsTile first = Board.Tile(2, 1), second = Board.Tile(3, 1);

		// (0, 1) and (1, 1) end empty, and the tiles first at (2, 1) and (3, 1) each move one cell
		// right. This takes two slide sounds but counts as a single move.
		Board.Drag(scene, 0, 1, 2, 0);
		Assert.Equal(2, scene.Show().Split("sound slide_stone_n0").Length - 1);
		Assert.Null(Board.Tile(0, 1));
		Assert.Null(Board.Tile(1, 1));
		Assert.Same(first, Board.Tile(3, 1));
		Assert.Same(second, Board.Tile(4, 1));
		Assert.Equal(1, CogsGameModule.instance.getCurrentScore());

		// The chain now ends in column 4, the last column, so this push moves nothing and the
		// count stays at 1.
		Board.Drag(scene, 2, 1, 1, 0);
		Assert.Same(first, Board.Tile(3, 1));
		Assert.Same(second, Board.Tile(4, 1));
		Assert.Equal(1, CogsGameModule.instance.getCurrentScore());

		// On level 55, the tile at (0, 4) dragged down and the one at (1, 3) dragged right both
		// stay in place, and no move is counted.
		scene = Board.Open(55);
		CogsTile mirror = Board.Tile(0, 4), pins = Board.Tile(1, 3);
		Board.Drag(scene, 0, 4, 0, -1);
		Board.Drag(scene, 1, 3, 1, 0);
		Assert.Same(mirror, Board.Tile(0, 4));
		Assert.Same(pins, Board.Tile(1, 3));
		Assert.Equal(0, CogsGameModule.instance.getCurrentScore());
	}

	[Fact]
	public void ATwoCellPieceMovesAsOne()
	{
		// On level 26, (2, 1) is a part whose master is at (2, 2). Dragging the part one cell left
		// moves both tiles into column 1 and empties column 2.
		Scene scene = Board.Open(26);
		CogsTile master = Board.Tile(2, 2), part = Board.Tile(2, 1);
		Assert.Same(master, part.masterTile);

		Board.Drag(scene, 2, 1, -1, 0);

		Assert.Same(master, Board.Tile(1, 2));
		Assert.Same(part, Board.Tile(1, 1));
		Assert.Null(Board.Tile(2, 2));
		Assert.Null(Board.Tile(2, 1));
	}

	[Fact]
	public void SteamEntersAPipeOnlyThroughItsOpenings()
	{
		Scene scene = Board.Open(10);
		Assert.False(Board.Tile(1, 3).steamPowered);

		// On level 10, two moves leave the horizontal pipe at (0, 3) and the tile at (1, 3)
		// powered. The NE pipe at (2, 3) stays unpowered.
		Board.Drag(scene, 0, 3, 0, -1);
		Board.Drag(scene, 3, 3, -1, 0);

		Assert.Equal(CogsTileType.TILE_PIPE_H, Board.Tile(0, 3).getTileType());
		Assert.True(Board.Tile(0, 3).steamPowered);
		Assert.True(Board.Tile(1, 3).steamPowered);
		Assert.Equal(CogsTileType.TILE_PIPE_NE, Board.Tile(2, 3).getTileType());
		Assert.False(Board.Tile(2, 3).steamPowered);
		Assert.Contains("particles SteamParticles", scene.Show());
	}

	[Fact]
	public void AMirrorTurnsTheBeamAndAWrongFacingOneStopsIt()
	{
		Scene scene = Board.Open(54);
		// The source at column -1 sits beside the board. At the start the mirror at (0, 1) is lit
		// and has nothing in its S slot. Once the mirror moves up, the source's E slot names the
		// tile at (2, 1), and neither that tile nor (3, 1) is lit.
		CogsTile source = Board.Find(CogsTileType.TILE_LASER_SRC_E, -1, 1);
		CogsTile mirror = Board.Tile(0, 1);
		Assert.True(mirror.laserPowered);
		Assert.Null(mirror.laser[CogsTile.S]);

		Board.Drag(scene, 0, 1, 0, 1);

		CogsTile blocker = Board.Tile(2, 1);
		Assert.Same(blocker, source.laser[CogsTile.E]);
		Assert.False(blocker.laserPowered);
		Assert.False(Board.Tile(3, 1).laserPowered);
	}

	[Fact]
	public void ARedGearSwitchesItsLasers()
	{
		Scene scene = Board.Open(58);
		CogsTile source = Board.Find(CogsTileType.TILE_LASER_SRC_N, 3, -1);
		CogsTile red = Board.Find(CogsTileType.TILE_GEAR_RED, -1, 2);
		Assert.False(source.laserPowered);

		// On level 58 these five moves, in this order, are counted as 5. After them the red gear
		// beside the board turns and the source below the board is lit.
		Board.Drag(scene, 0, 4, 0, -2);
		Board.Drag(scene, 4, 1, 0, 1);
		Board.Drag(scene, 4, 3, -2, 0);
		Board.Drag(scene, 0, 1, 1, 0);
		Board.Drag(scene, 0, 0, 0, 2);

		Assert.Equal(5, CogsGameModule.instance.getCurrentScore());
		Assert.True(red.isGearPowered());
		Assert.True(source.laserPowered);
	}

	[Fact]
	public void StarsCountMovesAgainstTheLevelsTargetLevelHundredIncluded()
	{
		// Level 1's target is 4. Traced thresholds: 4 moves give 3 stars, 7 give 2, 8 give 1 and
		// 12 give 0.
		Assert.Equal(4, CogsGameLevels.getLevelBestScore(1));
		Assert.Equal(3, CogsGameModule.getStarsForPoints(1, 4));
		Assert.Equal(2, CogsGameModule.getStarsForPoints(1, 7));
		Assert.Equal(1, CogsGameModule.getStarsForPoints(1, 8));
		Assert.Equal(0, CogsGameModule.getStarsForPoints(1, 12));

		// Level 100's target is its levelsDesc entry's levelMin plus 1. 101 moves still give 3
		// stars, and 102 drops to 2.
		Assert.Equal(CogsGameLevels.levelsDesc[99].levelMin + 1, CogsGameLevels.getLevelBestScore(100));
		Assert.Equal(3, CogsGameModule.getStarsForPoints(100, 101));
		Assert.Equal(2, CogsGameModule.getStarsForPoints(100, 102));
	}
}
