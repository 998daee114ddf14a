/*
 * Static helpers that read the live grid and tile list through CogsGameModule.instance. For
 * movement, current chooses the axis (0 shifts px, 1 shifts py) and dir is the signed step. Blocks
 * are grouped as a master tile plus its slaveTiles, and chains are found by recursing into
 * whichever blocks the shifted cells hit. The other helpers flip a level table, find edge-adjacent
 * tiles and pick the nearest laser-blocking tile in each direction.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CogsGameUtils
{
    public CogsGameUtils()
    {
    }

    public static bool isBlockMovePossible(CogsTile cogTile, int current, int dir)
    {
        // A slave tile is checked through its master, so the whole block is tested together.
        if (cogTile.masterTile != null)
        {
            cogTile = cogTile.masterTile;
        }

        if (!cogTile.isMovable())
        {
            return false;
        }

        // Collects the distinct masters of other blocks that stand in the way.
        List<CogsTile> a = new List<CogsTile>();
        List<CogsTile> list = new List<CogsTile>();
        list.Add(cogTile);
        list.AddRange(cogTile.slaveTiles);

        for (int i = 0; i < list.Count; i++)
        {
            CoordPoint cpoint = new CoordPoint(list[i].getCoordPoint().px + (current == 0 ? dir : 0), list[i].getCoordPoint().py + (current == 1 ? dir : 0));
            if (cpoint.py >= 0 && cpoint.py < CogsGameModule.instance.cogsTable.GetLength(0) && cpoint.px >= 0 && cpoint.px < CogsGameModule.instance.cogsTable.GetLength(1))
            {
                CogsTile cg = CogsGameModule.instance.cogsTable[cpoint.py, cpoint.px];

                // Cells occupied by the block's own tiles are skipped, since those move with it.
                if (cg != null && !list.Contains(cg))
                {
                    if (cg.masterTile != null)
                    {
                        cg = cg.masterTile;
                    }

                    if (!a.Contains(cg))
                    {
                        a.Add(cg);
                    }
                }
            }
            else
            {
                // If any cell of the block would leave the grid, the move is impossible.
                return false;
            }
        }

        // Each blocking block must itself be able to move one step the same way. For example,
        // pushing right into a block whose right edge is on the last column returns false.
        for (int j = 0; j < a.Count; j++)
        {
            if (!CogsGameUtils.isBlockMovePossible(a[j], current, dir))
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Returns a table with its row order reversed, so row 0 becomes the last row.
    /// </summary>
    public static CogsTileType[,] reverseTableVertically(CogsTileType[,] table)
    {
        CogsTileType[,] revTable = new CogsTileType[table.GetLength(0), table.GetLength(1)];
        for (int tY = 0; tY < table.GetLength(0); tY++)
        {
            for (int tX = 0; tX < table.GetLength(1); tX++)
            {
                revTable[(table.GetLength(0) - 1) - tY, tX] = table[tY, tX];
            }
        }

        return revTable;
    }

    /// <summary>
    /// Scans the whole playingArray, extras included. cogsExcluded may be null, and cogsTile itself
    /// is never returned.
    /// </summary>
    public static List<CogsTile> getEdgeAdjacentTiles(List<CogsTile> cogsExcluded, CogsTile cogsTile)
    {
        List<CogsTile> list = new List<CogsTile>();

        for (int i = 0; i < CogsGameModule.instance.playingArray.Count; i++)
        {
            if (CogsGameModule.instance.playingArray[i] != cogsTile)
            {
                if (cogsExcluded == null || !cogsExcluded.Contains(CogsGameModule.instance.playingArray[i]))
                {
                    if (CogsGameModule.instance.playingArray[i].getCoordPoint().isEdgeAdjacent(cogsTile.getCoordPoint()))
                    {
                        list.Add(CogsGameModule.instance.playingArray[i]);
                    }
                }
            }
        }

        return list;
    }

    /// <summary>
    /// For each getDirection result from 0 to 3, keeps the laser-blocking tile with the smallest
    /// getMaxDistance. Ties keep the tile earlier in playingArray because the comparison is strict.
    /// Slots with nothing found stay null, and tiles for which getDirection returns any other value
    /// are ignored.
    /// </summary>
    public static CogsTile[] getPointedNonEmptyTiles(CogsTile cogsTile)
    {
        CogsTile[] pointedTiles = new CogsTile[4];

        for (int i = 0; i < CogsGameModule.instance.playingArray.Count; i++)
        {
            CogsTile item = CogsGameModule.instance.playingArray[i];
            if (item != cogsTile && item.laserBlocker)
            {
                if (cogsTile.getCoordPoint().getDirection(item.getCoordPoint()) == 0)
                {
                    if (pointedTiles[0] == null ||
                        cogsTile.getCoordPoint().getMaxDistance(item.getCoordPoint()) < cogsTile.getCoordPoint().getMaxDistance(pointedTiles[0].getCoordPoint()))
                    {
                        pointedTiles[0] = item;
                    }
                }
                else if (cogsTile.getCoordPoint().getDirection(item.getCoordPoint()) == 1)
                {
                    if (pointedTiles[1] == null ||
                        cogsTile.getCoordPoint().getMaxDistance(item.getCoordPoint()) < cogsTile.getCoordPoint().getMaxDistance(pointedTiles[1].getCoordPoint()))
                    {
                        pointedTiles[1] = item;
                    }
                }
                else if (cogsTile.getCoordPoint().getDirection(item.getCoordPoint()) == 2)
                {
                    if (pointedTiles[2] == null ||
                        cogsTile.getCoordPoint().getMaxDistance(item.getCoordPoint()) < cogsTile.getCoordPoint().getMaxDistance(pointedTiles[2].getCoordPoint()))
                    {
                        pointedTiles[2] = item;
                    }
                }
                else if (cogsTile.getCoordPoint().getDirection(item.getCoordPoint()) == 3)
                {
                    if (pointedTiles[3] == null ||
                        cogsTile.getCoordPoint().getMaxDistance(item.getCoordPoint()) < cogsTile.getCoordPoint().getMaxDistance(pointedTiles[3].getCoordPoint()))
                    {
                        pointedTiles[3] = item;
                    }
                }
            }
        }


        return pointedTiles;
    }

    /// <summary>
    /// Returns every block chained to tile in dir along axis current. Unlike isBlockMovePossible,
    /// this does not fail at the grid edge: shifted cells outside the grid are simply skipped.
    /// </summary>
    public static List<CogsTile> getAdjacentSlideBlocks(CogsTile tile, int current, int dir)
    {
        List<CogsTile> list = new List<CogsTile>();
        List<CogsTile> dirBlocks = new List<CogsTile>();
        List<CogsTile> items = new List<CogsTile>();

        items.Add(tile);
        items.AddRange(tile.slaveTiles);

        for (int i = 0; i < items.Count; i++)
        {
            CoordPoint cpoint = new CoordPoint(items[i].getCoordPoint().px + (current == 0 ? dir : 0), items[i].getCoordPoint().py + (current == 1 ? dir : 0));
            if (cpoint.py >= 0 && cpoint.py < CogsGameModule.instance.cogsTable.GetLength(0) && cpoint.px >= 0 && cpoint.px < CogsGameModule.instance.cogsTable.GetLength(1))
            {
                CogsTile cg = CogsGameModule.instance.cogsTable[cpoint.py, cpoint.px];

                if (cg != null && !items.Contains(cg))
                {
                    if (cg.masterTile != null)
                    {
                        cg = cg.masterTile;
                    }

                    if (!dirBlocks.Contains(cg))
                    {
                        dirBlocks.Add(cg);
                    }
                }
            }
        }

        for (int j = 0; j < dirBlocks.Count; j++)
        {
            // Deeper blocks are added before the direct neighbours, so the list runs from the far
            // end of the chain back toward tile. A block reached by two routes appears more than
            // once.
            list.AddRange(CogsGameUtils.getAdjacentSlideBlocks(dirBlocks[j], current, dir));
        }

        list.AddRange(dirBlocks);
        return list;
    }
}
