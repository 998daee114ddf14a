/*
 * Handles the gear power pass used by updateCogsTable. Ordinary sources hand power to
 * edge-adjacent gear workers; each receiver turns the opposite way with a 22.5 angle offset, and
 * the receivers form the next wave. The big and mid start types power themselves only while their
 * numbered pieces all sit at fixed coordinates and the level is not complete. They then set dummy
 * helpers, gear ends and, for the mid type, every gear worker directly, and return an empty list
 * so no wave follows.
 */
using System.Collections.Generic;
using UnityEngine;

public class CogsGearTransfer
{
    public CogsGearTransfer()
    {
    }

    /// <summary>
    /// excludeList is shared across a whole pass and grows here. cogTile's type decides between the
    /// two start types and plain neighbour transfer.
    /// </summary>
    public static List<CogsTile> transferRotationPower(List<CogsTile> excludeList, CogsTile cogTile)
    {
        if (cogTile.getTileType() == CogsTileType.TILE_GEAR_BIG_START)
        {
            // Once the level is complete, the start reports unpowered even if its pieces are in
            // place.
            if (!CogsGameModule.instance.isLevelComplete() && checkBigGearCondition())
            {
                cogTile.setGearPowered(true);
                // The powered start is given a fixed angle of 24, and the tiles below derive their
                // angles from it.
                cogTile.rotationAngle = 24f;
                for (int i = 0; i < CogsGameModule.instance.playingArray.Count; i++)
                {
                    CogsTile item = CogsGameModule.instance.playingArray[i];
                    if (item.getTileType() == CogsTileType.TILE_DUMMY_HELPER)
                    {
                        item.setGearPowered(true);
                        item.gearWorker = true;
                        item.rotateDirection = -cogTile.rotateDirection;
                        // With the start at 24, the helper's angle is -24/6 + 4 = 0, and its
                        // rotationSpeed is divided by 6.
                        item.rotationAngle = -cogTile.rotationAngle / 6f + 4f;
                        item.rotationSpeed = item.rotationSpeed / 6f;
                    }
                    else if (item.getTileType() == CogsTileType.TILE_GEAR_END)
                    {
                        item.setGearPowered(true);
                        item.rotateDirection = cogTile.rotateDirection;
                        // Gear ends copy the start's direction and angle, so they turn in step
                        // with it.
                        item.rotationAngle = cogTile.rotationAngle;
                    }
                }
            }
            else
            {
                cogTile.setGearPowered(false);
            }

            // The empty list ends the wave loop for this source in updateCogsTable.
            return new List<CogsTile>();
        }
        else if (cogTile.getTileType() == CogsTileType.TILE_GEAR_MID_START)
        {
            if (!CogsGameModule.instance.isLevelComplete() && checkMidGearCondition())
            {
                cogTile.setGearPowered(true);
                cogTile.rotationAngle = 24f;
                for (int i = 0; i < CogsGameModule.instance.playingArray.Count; i++)
                {
                    CogsTile item = CogsGameModule.instance.playingArray[i];
                    if (item.getTileType() == CogsTileType.TILE_DUMMY_HELPER)
                    {
                        item.setGearPowered(true);
                        item.gearWorker = true;
                        item.rotateDirection = -cogTile.rotateDirection;
                        // With the start at 24, the helper's angle is -24/3 + 7 = -1, and its
                        // speed is divided by 3.
                        item.rotationAngle = -cogTile.rotationAngle / 3f + 7f;
                        item.rotationSpeed = item.rotationSpeed / 3f;
                    }
                    else if (item.getTileType() == CogsTileType.TILE_GEAR_END)
                    {
                        item.setGearPowered(true);
                        item.rotateDirection = cogTile.rotateDirection;
                        item.rotationAngle = cogTile.rotationAngle;
                    }
                    else if (item.gearWorker)
                    {
                        item.setGearPowered(true);
                        item.rotateDirection = -cogTile.rotateDirection;
                        // Unlike the big start, the mid start also drives every gear worker in
                        // playingArray directly, wherever it sits, using the same 22.5 offset as
                        // neighbour transfer.
                        item.rotationAngle = -cogTile.rotationAngle + 22.5f;
                    }
                }
            }
            else
            {
                cogTile.setGearPowered(false);
            }

            return new List<CogsTile>();
        }
        else
        {
            List<CogsTile> list = new List<CogsTile>();
            // Neighbours already in excludeList, including earlier sources, are not offered.
            List<CogsTile> edgeAdjacentTiles = CogsGameUtils.getEdgeAdjacentTiles(excludeList, cogTile);

            for (int j = 0; j < edgeAdjacentTiles.Count; j++)
            {
                if (CogsGearTransfer.transferCogsPowerFrom(cogTile, edgeAdjacentTiles[j]))
                {
                    list.Add(edgeAdjacentTiles[j]);
                }

                // Every neighbour is excluded whether or not it took power, so a non-worker or an
                // already powered tile is not rechecked by later waves.
                excludeList.Add(edgeAdjacentTiles[j]);
            }
            return list;
        }
    }

    /// <summary>
    /// Powers cogDst from cogTile only if cogDst is a gear worker, is not yet powered, and cogTile
    /// reports powered. The receiver turns the other way at -angle + 22.5: a source at 24 gives
    /// -1.5, and the next receiver gets 1.5 + 22.5 = 24, so angles alternate between two values
    /// along a chain.
    /// </summary>
    public static bool transferCogsPowerFrom(CogsTile cogTile, CogsTile cogDst)
    {
        if (!cogDst.gearWorker || cogDst.isGearPowered() || !cogTile.isPowered())
        {
            return false;
        }

        cogDst.setGearPowered(true);
        cogDst.rotateDirection = -cogTile.rotateDirection;
        cogDst.rotationAngle = -cogTile.rotationAngle + 22.5f;
        return true;
    }

    /// <summary>
    /// Passes only if each TILE_BIG piece present in playingArray sits at its own coordinate.
    /// Pieces 1 to 5 go at equalsCoord(0,4) to (4,4), pieces 6 to 10 use second argument 3, and so
    /// on down to pieces 21 to 25 at second argument 0, forming a 5 by 5 square. Absent pieces are
    /// not required, so with no pieces the check passes.
    /// </summary>
    public static bool checkBigGearCondition()
    {
        for (int i = 0; i < CogsGameModule.instance.playingArray.Count; i++)
        {
            CogsTile item = CogsGameModule.instance.playingArray[i];
            if (item.getTileType() == CogsTileType.TILE_BIG_1 && !item.getCoordPoint().equalsCoord(0, 4))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_BIG_2 && !item.getCoordPoint().equalsCoord(1, 4))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_BIG_3 && !item.getCoordPoint().equalsCoord(2, 4))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_BIG_4 && !item.getCoordPoint().equalsCoord(3, 4))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_BIG_5 && !item.getCoordPoint().equalsCoord(4, 4))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_BIG_6 && !item.getCoordPoint().equalsCoord(0, 3))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_BIG_7 && !item.getCoordPoint().equalsCoord(1, 3))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_BIG_8 && !item.getCoordPoint().equalsCoord(2, 3))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_BIG_9 && !item.getCoordPoint().equalsCoord(3, 3))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_BIG_10 && !item.getCoordPoint().equalsCoord(4, 3))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_BIG_11 && !item.getCoordPoint().equalsCoord(0, 2))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_BIG_12 && !item.getCoordPoint().equalsCoord(1, 2))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_BIG_13 && !item.getCoordPoint().equalsCoord(2, 2))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_BIG_14 && !item.getCoordPoint().equalsCoord(3, 2))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_BIG_15 && !item.getCoordPoint().equalsCoord(4, 2))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_BIG_16 && !item.getCoordPoint().equalsCoord(0, 1))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_BIG_17 && !item.getCoordPoint().equalsCoord(1, 1))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_BIG_18 && !item.getCoordPoint().equalsCoord(2, 1))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_BIG_19 && !item.getCoordPoint().equalsCoord(3, 1))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_BIG_20 && !item.getCoordPoint().equalsCoord(4, 1))
            {
                return false;
            }
            if (item.getTileType() == CogsTileType.TILE_BIG_21 && !item.getCoordPoint().equalsCoord(0, 0))
            {
                return false;
            }
            if (item.getTileType() == CogsTileType.TILE_BIG_22 && !item.getCoordPoint().equalsCoord(1, 0))
            {
                return false;
            }
            if (item.getTileType() == CogsTileType.TILE_BIG_23 && !item.getCoordPoint().equalsCoord(2, 0))
            {
                return false;
            }
            if (item.getTileType() == CogsTileType.TILE_BIG_24 && !item.getCoordPoint().equalsCoord(3, 0))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_BIG_25 && !item.getCoordPoint().equalsCoord(4, 0))
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Applies the same rule to the nine TILE_MID pieces on a 3 by 3 square. The first argument
    /// runs 1 to 3 within each group of three, and the second is 3 for pieces 1 to 3, 2 for 4 to 6
    /// and 1 for 7 to 9.
    /// </summary>
    public static bool checkMidGearCondition()
    {
        for (int i = 0; i < CogsGameModule.instance.playingArray.Count; i++)
        {
            CogsTile item = CogsGameModule.instance.playingArray[i];
            if (item.getTileType() == CogsTileType.TILE_MID_1 && !item.getCoordPoint().equalsCoord(1, 3))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_MID_2 && !item.getCoordPoint().equalsCoord(2, 3))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_MID_3 && !item.getCoordPoint().equalsCoord(3, 3))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_MID_4 && !item.getCoordPoint().equalsCoord(1, 2))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_MID_5 && !item.getCoordPoint().equalsCoord(2, 2))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_MID_6 && !item.getCoordPoint().equalsCoord(3, 2))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_MID_7 && !item.getCoordPoint().equalsCoord(1, 1))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_MID_8 && !item.getCoordPoint().equalsCoord(2, 1))
            {
                return false;
            }

            if (item.getTileType() == CogsTileType.TILE_MID_9 && !item.getCoordPoint().equalsCoord(3, 1))
            {
                return false;
            }
        }

        return true;
    }
}
