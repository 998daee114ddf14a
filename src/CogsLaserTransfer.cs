/*
 * Handles the laser pass used by updateCogsTable. getPointedNonEmptyTiles picks the nearest laser
 * blocker in each direction, and each is tried as the target of a beam. src.laser[dir] records the
 * target, so a tile fires each direction once per pass. Laser ends are powered and stop the beam,
 * mirrors are powered and reopen the slot for their outgoing direction, and any other target
 * absorbs the beam unpowered.
 */
using System.Collections.Generic;
using UnityEngine;

public class CogsLaserTransfer
{
    public CogsLaserTransfer()
    {
    }

    /// <summary>
    /// Returns only targets that pass the beam on, which are the mirrors; powered ends are not
    /// returned.
    /// </summary>
    public static List<CogsTile> transferLaserPower(CogsTile cogTile)
    {
        List<CogsTile> list = new List<CogsTile>();

        CogsTile[] pointedNonEmptyTiles = CogsGameUtils.getPointedNonEmptyTiles(cogTile);
        for (int i = 0; i < pointedNonEmptyTiles.Length; i++)
        {
            if (CogsLaserTransfer.transferLaserPower(cogTile, pointedNonEmptyTiles[i]))
            {
                list.Add(pointedNonEmptyTiles[i]);
            }
        }

        return list;
    }

    /// <summary>
    /// Tries north, south, east and west in that order. It uses the first direction whose slot on
    /// src is still empty and on whose side dst lies.
    /// </summary>
    public static bool transferLaserPower(CogsTile src, CogsTile dst)
    {
        if (dst == null)
        {
            return false;
        }
        
        int dir = 0; // north

        //SRC DIRECTION UPWARD
        if (src.laser[dir] == null && dst.getCoordPoint().py > src.getCoordPoint().py)
        {
            if (dst.getTileType() == CogsTileType.TILE_LASER_END_S)
            {
                // Passing 4 powers the end and stops the beam there.
                return transferDir(src, dst, dir, 4);
            }
            if (dst.getTileType() == CogsTileType.TILE_MIRROR_SE)
            {
                // A north beam hitting an SE mirror leaves east through slot 2; an SW mirror sends
                // it west through slot 3.
                return CogsLaserTransfer.transferDir(src, dst, dir, 2);
            }
            if (dst.getTileType() == CogsTileType.TILE_MIRROR_SW)
            {
                return CogsLaserTransfer.transferDir(src, dst, dir, 3);
            }

            return CogsLaserTransfer.transferDir(src, dst, dir, -1);
        }

        dir = 1; // south

        //SRC DIRECTION DOWNWARD
        if (src.laser[dir] == null && dst.getCoordPoint().py < src.getCoordPoint().py)
        {
            if (dst.getTileType() == CogsTileType.TILE_LASER_END_N)
            {
                return transferDir(src, dst, dir, 4);
            }
            if (dst.getTileType() == CogsTileType.TILE_MIRROR_NE)
            {
                return CogsLaserTransfer.transferDir(src, dst, dir, 2);
            }
            if (dst.getTileType() == CogsTileType.TILE_MIRROR_NW)
            {
                return CogsLaserTransfer.transferDir(src, dst, dir, 3);
            }

            return CogsLaserTransfer.transferDir(src, dst, dir, -1);
        }


        //SRC DIRECTION LEFT TO RIGHT
        dir = 2; //east

        if (src.laser[dir] == null && dst.getCoordPoint().px > src.getCoordPoint().px)
        {
            if (dst.getTileType() == CogsTileType.TILE_LASER_END_W)
            {
                return transferDir(src, dst, dir, 4);
            }
            if (dst.getTileType() == CogsTileType.TILE_MIRROR_NW)
            {
                return CogsLaserTransfer.transferDir(src, dst, dir, 0);
            }
            if (dst.getTileType() == CogsTileType.TILE_MIRROR_SW)
            {
                return CogsLaserTransfer.transferDir(src, dst, dir, 1);
            }

            return CogsLaserTransfer.transferDir(src, dst, dir, -1);
        }

        dir = 3; //west

        if (src.laser[dir] == null && dst.getCoordPoint().px < src.getCoordPoint().px)
        {
            if (dst.getTileType() == CogsTileType.TILE_LASER_END_E)
            {
                return transferDir(src, dst, dir, 4);
            }
            if (dst.getTileType() == CogsTileType.TILE_MIRROR_NE)
            {
                return CogsLaserTransfer.transferDir(src, dst, dir, 0);
            }

            if (dst.getTileType() == CogsTileType.TILE_MIRROR_SE)
            {
                return CogsLaserTransfer.transferDir(src, dst, dir, 1);
            }

            return CogsLaserTransfer.transferDir(src, dst, dir, -1);
        }

        return false;
    }

    private static bool transferDir(CogsTile src, CogsTile dst, int srcDir, int dstDir)
    {
        return CogsLaserTransfer.transferDir(src, dst, srcDir, dstDir, -1, -1);
    }

    private static bool transferDir(CogsTile src, CogsTile dst, int srcDir, int dstDir, int dstDir2, int dstDir3)
    {
        // The slot is taken before any check, so even a blocked or absorbed beam uses up this
        // direction of src for the pass.
        src.laser[srcDir] = dst;

        if (dstDir == -1 && dstDir2 == -1 && dstDir3 == -1)
        {
            return false;
        }

        // A beam fails if the tiles are offset differently across its path: east and west beams
        // compare getOffset(1), north and south beams compare getOffset(0). For example, src at 0
        // and dst at 0.4 on axis 1 blocks an east beam.
        if (src.getOffset(1) != dst.getOffset(1) && (srcDir == 3 || srcDir == 2) || src.getOffset(0) != dst.getOffset(0) && (srcDir == 0 || srcDir == 1))
        {
            return false;
        }

        dst.laserPowered = true;

        if (dstDir == 4)
        {
            return false;
        }

        if (dstDir != -1)
        {
            // Clearing dst's outgoing slot lets dst fire that way in the next wave, even if an
            // earlier wave had used it.
            dst.laser[dstDir] = null;
        }
        if (dstDir2 != -1)
        {
            dst.laser[dstDir2] = null;
        }
        if (dstDir3 != -1)
        {
            dst.laser[dstDir3] = null;
        }

        return true;
    }
}
