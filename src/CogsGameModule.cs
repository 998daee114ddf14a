/*
 * Runs one level of a sliding-tile puzzle. init loads a level table and addon list into a fixed
 * tile pool, puts grid tiles in cogsTable and appends addon tiles after them in playingArray.
 * Offset changes arrive through tileOffsetReduced and tileOffsetIncreased, which drag neighbouring
 * slide blocks along. Once a tile crosses into another cell, updateCogsTable rebuilds the grid and
 * re-runs steam, gear and laser propagation. updateLogic ticks every tile and completes the level
 * once all endCogs are powered, then blocks input and runs a timer toward the complete screen. The
 * static instance is what the utility and transfer classes read.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CogsGameModule : GameModule
{
    public const int MAX_LEVELS = 100;
    /// <summary>
    /// Size of the tile pool created once in the constructor. A level's non-empty cells plus its
    /// addon entries must fit in it, because init fills the pool through one running index.
    /// </summary>
    private const int MAX_TILES = 50;
    private CogsGameRenderer cogsGameRenderer;
    private CogsGameInputListener cogsInputListener;
    /// <summary>
    /// Set by each constructor call, so it refers to the most recently constructed module.
    /// CogsGameUtils and the transfer classes reach cogsTable and playingArray through it.
    /// </summary>
    public static CogsGameModule instance;
    public Vector2 bottomLeftPoint;
    public CogsTile[,] cogsTable;
    public CogsTile[] cogsArray;
    /// <summary>
    /// Grid tiles in row-major order of the flipped level table, followed by addon tiles.
    /// updateCogsTable depends on every non-extra tile coming before the first extra one.
    /// </summary>
    public List<CogsTile> playingArray = new List<CogsTile>();
    /// <summary>
    /// Addon tiles whose type is a gear end, pipe-cogs end, pipe end or laser gate. The level
    /// counts as complete when all of them are powered.
    /// </summary>
    private List<CogsTile> endCogs = new List<CogsTile>();
    /// <summary>
    /// Snapshot of cogsTable written by storeCogsTable and compared by hasCogsTableChanged. It is
    /// reallocated in init at the same size as cogsTable.
    /// </summary>
    private CogsTile[,] storedArray;
    /// <summary>
    /// Set on completion so processInput stops forwarding to the input listener. init clears it.
    /// </summary>
    protected bool blockInput;

    public CogsGameModule()
    {
        CogsGameModule.instance = this;
        // Tiles are created once here and reused by every init, which reconfigures them instead of
        // allocating new ones.
        this.cogsArray = new CogsTile[MAX_TILES];

        for (int i = 0; i < this.cogsArray.Length; i++)
        {
            this.cogsArray[i] = new CogsTile();
        }

        this.cogsInputListener = new CogsGameInputListener(this);
    }

    public override void init()
    {
        base.init();
        // playingArray is rebuilt from scratch for each level, while the pooled tiles themselves
        // are kept.
        this.playingArray.Clear();
        // The level table is flipped so its last row becomes row 0, which puts row 0 at the bottom
        // next to bottomLeftPoint.
        CogsTileType[,] levelTable = CogsGameUtils.reverseTableVertically(CogsGameLevels.getLevel(this.currentLevel));
        // Addons come as triples of tile type, x and y, which the loop below reads three values at
        // a time.
        int[] levelAddons = CogsGameLevels.getLevelAddons(this.currentLevel);

        for (int i = 0; i < this.cogsArray.Length; i++)
        {
            // Every pool tile is switched off first, so tiles left over from a larger previous
            // level do not stay active.
            this.cogsArray[i].setLogicActive(false);
            this.cogsArray[i].setExtra(false);
        }

        // Centres the grid on the origin in cell units. For 4 columns, px = -4/2 + 0.5 = -1.5, the
        // centre of column 0. py does the same for rows, with an extra downward shift of 0.78125
        // cells.
        float px = -levelTable.GetLength(1) / 2f + 0.5f;
        float py = -levelTable.GetLength(0) / 2f + 0.5f - 0.78125f;
        // The point is half a cell below and left of the first cell centre.
        this.bottomLeftPoint = new Vector2((px - 0.5f) * CogsMapLoader.DIMENSION, (py - 0.5f) * CogsMapLoader.DIMENSION);
        // The table is indexed [row, column], like the level table.
        this.cogsTable = new CogsTile[levelTable.GetLength(0), levelTable.GetLength(1)];
        this.storedArray = new CogsTile[levelTable.GetLength(0), levelTable.GetLength(1)];
        // Next free pool slot. The grid loop and the addon loop share it, so addons take the slots
        // after the grid tiles.
        int arrayIndex = 0;

        for (int tY = 0; tY < levelTable.GetLength(0); tY++)
        {
            for (int tX = 0; tX < levelTable.GetLength(1); tX++)
            {
                // Empty cells get no tile and stay null in cogsTable.
                if (levelTable[tY, tX] != CogsTileType.TILE_EMPTY)
                {
                    this.cogsArray[arrayIndex].setTileType(levelTable[tY, tX]);
                    this.cogsArray[arrayIndex].setCoord(tX, tY, px, py);
                    this.cogsArray[arrayIndex].setLogicActive(true);
                    this.cogsTable[tY, tX] = this.cogsArray[arrayIndex];
                    this.playingArray.Add(this.cogsArray[arrayIndex]);
                    arrayIndex++;
                }
                else
                {
                    this.cogsTable[tY, tX] = null;
                }
            }
        }

        this.endCogs.Clear();
        int addonIndex = 0;

        while (addonIndex < levelAddons.Length)
        {
            CogsTileType addType = (CogsTileType)levelAddons[addonIndex];
            // Addon tiles are flagged extra so updateCogsTable leaves them out of cogsTable. They
            // stay in playingArray, which the adjacency and laser searches scan.
            this.cogsArray[arrayIndex].setExtra(true);
            this.cogsArray[arrayIndex].setTileType(addType);
            // The coordinates come from the triple rather than from a table cell.
            this.cogsArray[arrayIndex].setCoord(levelAddons[addonIndex + 1], levelAddons[addonIndex + 2], px, py);
            this.cogsArray[arrayIndex].setLogicActive(true);
            this.playingArray.Add(this.cogsArray[arrayIndex]);

            // Only addon tiles can become end cogs; grid tiles of these types are never added to
            // endCogs.
            if (CogsTileUtils.isGearEnd(this.cogsArray[arrayIndex].getTileType()) || CogsTileUtils.isPipeCogsEnd(this.cogsArray[arrayIndex].getTileType()) || CogsTileUtils.isPipeEnd(this.cogsArray[arrayIndex].getTileType()) || CogsTileUtils.isLaserGate(this.cogsArray[arrayIndex].getTileType()))
            {
                this.endCogs.Add(this.cogsArray[arrayIndex]);
            }

            addonIndex += 3;
            arrayIndex++;
        }

        this.completeAmount = 0f;
        this.blockInput = false;

        for (int a = 0; a < this.playingArray.Count; a++)
        {
            // Every tile goes through init before any initGrouping call, so grouping runs only
            // after the whole first pass.
            this.playingArray[a].init();
        }

        for (int b = 0; b < this.playingArray.Count; b++)
        {
            this.playingArray[b].initGrouping();
        }

        // Builds the grid and the first power state before play starts.
        this.updateCogsTable();
    }

    public override void processInput()
    {
        base.processInput();

        // Input is ignored while the module's logic is inactive or after completion has set
        // blockInput.
        if (this.isLogicActive() && !this.blockInput)
        {
            this.cogsInputListener.processInput();
        }
    }

    public override void updateLogic(float dt)
    {
        if (!this.isLogicActive())
        {
            return;
        }

        base.updateLogic(dt);

        for (int i = 0; i < this.playingArray.Count; i++)
        {
            this.playingArray[i].updateLogic(dt);
        }

        // This is checked on each update until completion. With an empty endCogs list,
        // updateCogsComplete returns true, so such a level completes on its first update.
        if (!this.isLevelComplete() && this.updateCogsComplete())
        {
            this.setLevelComplete();
        }

        if (this.isLevelComplete())
        {
            // The timer advances by GameMaster.deltaTime and setCompleteAmount caps it at 10. Once
            // it reaches COMPLETE_DELAY, the complete screen is requested on every later update.
            this.setCompleteAmount(this.getCompleteAmount() + CogsProperties.COMPLETE_AMOUNT_SPEED * GameMaster.deltaTime);

            if (this.getCompleteAmount() >= CogsProperties.COMPLETE_DELAY)
            {
                CogsMenuRenderer.cogsMenuInstance.ShowLevelComplete();
            }
        }
    }

    /// <summary>
    /// Stars for the stored best score of a level, using the same rule as getStarsForPoints.
    /// </summary>
    public static int getBestStarsForLevel(int level)
    {
        int bestScore = DataStore.getBestScore(level);
        int stars = CogsGameModule.getStarsForPoints(level, bestScore);
        return stars;
    }

    /// <summary>
    /// Fewer points are better here. Points at or below the level's best score give 3 stars, and
    /// each further whole multiple of that score costs one star. With a level best of 10: 10 gives
    /// 3 stars; 15 gives (5/10) = 0, so 2; 25 gives 15/10 = 1, so 1; 30 gives 0.
    /// </summary>
    public static int getStarsForPoints(int level, int points)
    {
        int stars = 0;
        int levelBestScore = CogsGameLevels.getLevelBestScore(level);
        // Both operands are int, so this counts whole multiples of the level best above it.
        var remainder = (points - levelBestScore) / levelBestScore;

        if (points <= levelBestScore)
        {
            stars = 3;
        }
        else if (remainder == 0)
        {
            stars = 2;
        }
        else if (remainder == 1)
        {
            stars = 1;
        }
        else
        {
            stars = 0;
        }

        return stars;
    }

    /// <summary>
    /// True when every end cog reports powered, and also true when endCogs is empty.
    /// </summary>
    public bool updateCogsComplete()
    {
        for (int i = 0; i < this.endCogs.Count; i++)
        {
            if(!this.endCogs[i].isPowered())
            {
                return false;
            }
        }
        return true;
    }

    public override void setLevelComplete()
    {
        // levelCompleted makes the sound, score save and star count run only once per level.
        if (!this.levelCompleted)
        {
            CogsSounds.playCogsSound(CogsSounds.CogsSoundsEnum.COGS_WIN);
            this.blockInput = true;
            this.cogsInputListener.unselectCogs(false);
            this.levelCompleted = true;

            // The bestScore field is refreshed only when the store reports that it updated the
            // score.
            if (DataStore.updateBestScoreDesc(this.currentLevel, this.currentScore))
            {
                bestScore = DataStore.getBestScore(this.currentLevel);
            }

            this.currentStars = CogsGameModule.getStarsForPoints(this.currentLevel, this.currentScore);
        }
    }

    /// <summary>
    /// Keeps slide blocks that touch tile in line with it after its offset shrinks. Axis current 0
    /// is x and 1 is y, matching how getAdjacentSlideBlocks shifts coordinates. dir 0 copies the
    /// tile's offsets on both axes to chained blocks on both sides, then returns.
    /// </summary>
    public void tileOffsetReduced(CogsTile tile, int current, int dir, bool reset)
    {


        if(dir == 0)
        {
            for(int a = 0; a < 2; a++)
            {

                foreach (CogsTile item in CogsGameUtils.getAdjacentSlideBlocks(tile, a, 1))
                {
                    item.setOffset(a, tile.getOffset(a));
                }
                foreach (CogsTile item in CogsGameUtils.getAdjacentSlideBlocks(tile, a, -1))
                {
                    item.setOffset(a, tile.getOffset(a));
                }

            }


            return;
        }

        // Blocks chained behind the tile, on the -dir side, always take its offset.
        foreach (CogsTile item in CogsGameUtils.getAdjacentSlideBlocks(tile, current, -dir))
        {
            item.setOffset(current, tile.getOffset(current));
        }

        foreach (CogsTile item in CogsGameUtils.getAdjacentSlideBlocks(tile, current, dir))
        {
            // Blocks ahead take the tile's offset only when theirs lies on the far side of it. For
            // example, with dir = -1 and the tile at -0.3, a block at 0 is set to -0.3, while one
            // already at -0.5 is left alone.
            if((dir < 0 && item.getOffset(current) > tile.getOffset(current)) || (dir > 0 && item.getOffset(current) < tile.getOffset(current)))
            {
                item.setOffset(current, tile.getOffset(current));
            }
        }

        if(reset)
        {
            // reset starts the listener's input delay of TILE_DELAY.
            cogsInputListener.delayInputUpdate = CogsProperties.TILE_DELAY;
        }
    }

    /// <summary>
    /// Copies tile's offset on axis current to every block chained ahead in dir, so a push moves
    /// the whole chain. With over set, each block and then tile updates its coordinates, the blocks
    /// get slideBack true, and the grid and power are rebuilt.
    /// </summary>
    public void tileOffsetIncreased(CogsTile tile, int current, int dir, bool over)
    {
        foreach (CogsTile item in CogsGameUtils.getAdjacentSlideBlocks(tile, current, dir))
        {
            if(over)
            {
                item.setOffset(current, tile.getOffset(current));
                item.updateOverCoord();
                item.setSlideBack(true);
            }
            else
            {
                item.setOffset(current, tile.getOffset(current));
                // Without over, a block's slideBack is cleared once its offset has the same sign
                // as dir, for example dir 1 with offset 0.2.
                if((item.getOffset(current) > 0 && dir > 0) || (item.getOffset(current) < 0 && dir < 0))
                {
                    item.setSlideBack(false);
                }

            }
        }


            
        if(over)
        {
            CogsSounds.playCogsSound(CogsSounds.CogsSoundsEnum.COGS_SLIDE);
            tile.updateOverCoord();
            // All coordinates must be updated before this call, since the rebuild places tiles by
            // getCoordPoint.
            updateCogsTable();
        }
    }

    /// <summary>
    /// Compares cell by cell, by reference, against the storedArray snapshot and stops at the first
    /// difference. A different tile in a cell counts as a change, as does a cell that is now empty
    /// or now filled.
    /// </summary>
    public bool hasCogsTableChanged()
    {
        for (int tY = 0; tY < this.cogsTable.GetLength(0); tY++)
        {
            for (int tX = 0; tX < this.cogsTable.GetLength(1); tX++)
            {
                if (this.storedArray[tY, tX] != this.cogsTable[tY, tX])
                {
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Copies references only; the tiles themselves are shared with cogsTable.
    /// </summary>
    public void storeCogsTable()
    {
        for (int tY = 0; tY < this.cogsTable.GetLength(0); tY++)
        {
            for (int tX = 0; tX < this.cogsTable.GetLength(1); tX++)
            {
                this.storedArray[tY, tX] = this.cogsTable[tY, tX];
            }
        }
    }

    /// <summary>
    /// Rebuilds cogsTable from tile coordinates, then recomputes steam, gear and laser power in
    /// that order. Each pass first resets its own state on every tile.
    /// </summary>
    public void updateCogsTable()
    {
        for (int tY = 0; tY < this.cogsTable.GetLength(0); tY++)
        {
            for (int tX = 0; tX < this.cogsTable.GetLength(1); tX++)
            {
                this.cogsTable[tY, tX] = null;
            }
        }

        for (int s = 0; s < this.playingArray.Count; s++)
        {
            if (!this.playingArray[s].getExtra())
            {
                // Indexed [py, px], so every grid tile's coordinates must lie inside the table.
                this.cogsTable[this.playingArray[s].getCoordPoint().py, this.playingArray[s].getCoordPoint().px] = this.playingArray[s];
            }
            else
            {
                // Stops at the first extra tile, relying on init having placed all grid tiles
                // before the addons.
                break;
            }
        }

        for (int s = 0; s < this.playingArray.Count; s++)
        {
            this.playingArray[s].resetSteam();
        }

        for (int s = 0; s < this.playingArray.Count; s++)
        {
            if (this.playingArray[s].isSteamSource())
            {
                // Works wave by wave: each transfer returns the tiles it newly reached, and their
                // transfers form the next wave, until a wave comes back empty.
                List<CogsTile> wave = CogsSteamTransfer.transferSteamPowerFrom(this.playingArray[s]);
                List<CogsTile> list;
                for (; wave.Count > 0; wave = list)
                {
                    list = new List<CogsTile>();
                    for (int n = 0; n < wave.Count; n++)
                    {
                        list.AddRange(CogsSteamTransfer.transferSteamPowerFrom(wave[n]));
                    }
                }
            }
        }

        for (int s = 0; s < this.playingArray.Count; s++)
        {
            this.playingArray[s].resetGear();
        }

        // Shared by all gear sources in this pass, so a tile reached from one source is not
        // offered again from another.
        List<CogsTile> excludeList = new List<CogsTile>();

        for (int s = 0; s < this.playingArray.Count; s++)
        {
            if (this.playingArray[s].isGearSource())
            {
                excludeList.Add(this.playingArray[s]);
                List<CogsTile> wave = CogsGearTransfer.transferRotationPower(excludeList, this.playingArray[s]);
                List<CogsTile> list;
                for (; wave.Count > 0; wave = list)
                {
                    list = new List<CogsTile>();
                    for (int n = 0; n < wave.Count; n++)
                    {
                        list.AddRange(CogsGearTransfer.transferRotationPower(excludeList, wave[n]));
                    }
                }
            }
        }

        for (int s = 0; s < this.playingArray.Count; s++)
        {
            this.playingArray[s].resetLaser();
        }

        for (int s = 0; s < this.playingArray.Count; s++)
        {
            if (this.playingArray[s].isLaserSource())
            {
                // Each laser chain ends when no mirror passes the beam on. The laser slots set in
                // transferDir keep a tile from firing the same direction twice in one pass.
                List<CogsTile> wave = CogsLaserTransfer.transferLaserPower(this.playingArray[s]);
                List<CogsTile> list;
                for (; wave.Count > 0; wave = list)
                {
                    list = new List<CogsTile>();
                    for (int n = 0; n < wave.Count; n++)
                    {
                        list.AddRange(CogsLaserTransfer.transferLaserPower(wave[n]));
                    }
                }
            }
        }
    }

    public void setCompleteAmount(float a)
    {
        this.completeAmount = a;
        if (this.completeAmount > 10f)
        {
            this.completeAmount = 10f;
        }
    }

    public float getCompleteAmount()
    {
        return this.completeAmount;
    }

    public override void loadRandomData()
    {
        for (int i = 1; i <= CogsGameModule.MAX_LEVELS; i++)
        {
            // Unity's integer Random.Range excludes the upper bound, so each of levels 1 to
            // MAX_LEVELS gets a score from 10 to 89.
            DataStore.setBestScore(i, UnityEngine.Random.Range(10, 90));
        }
    }
}
