/// <summary>
/// Spreads steam from a pipe tile into its neighbours. transferSteamPowerFrom takes the tiles that
/// CogsGameUtils.getEdgeAdjacentTiles returns for the source, tries transferSteamPower on each, and
/// returns those that took steam. A tile's steam array flags the sides steam can still leave from.
/// transferSteamPower picks the side by comparing grid coordinates, then the destination's pipe
/// type decides which of its own sides become outlets. transferDir writes the result: it clears the
/// used outlet on the source, opens the outlets on the destination and marks it steamPowered, which
/// also blocks a second transfer into it.
/// </summary>
public class CogsSteamTransfer {

    /// <summary>
    /// Each returned tile has steamPowered set and its own outlets open, so it can act as a source
    /// in turn. An empty list means nothing moved.
    /// </summary>
    public static System.Collections.Generic.List<CogsTile> transferSteamPowerFrom(CogsTile cogTile)
    {
        System.Collections.Generic.List<CogsTile> changedTiles = new System.Collections.Generic.List<CogsTile>();
        System.Collections.Generic.List<CogsTile> tiles = CogsGameUtils.getEdgeAdjacentTiles(null, cogTile);
        for (int i = 0; i < tiles.Count; i++)
        {
            // The loop goes on after a success, so a source with several open outlets can feed
            // several neighbours. Each transfer consumes only the outlet it used.
            if (transferSteamPower(cogTile, tiles[i]))
            {
                changedTiles.Add(tiles[i]);
            }
        }
        return changedTiles;
    }

    public static bool transferSteamPower(CogsTile src, CogsTile dst) {

        // Non-pipe tiles and tiles that are already powered are refused. Each tile therefore takes
        // steam at most once until resetSteam clears it, which keeps the spread from flowing back.
        if (!dst.steamWorker || dst.steamPowered) {
            return false;
        }
		
        //*************************************
        // go East

        int EAST = CogsTile.E;

        // East means the destination has the larger px. Example: a TILE_PIPE_SRC_E at px 2 with
        // steam[E] set, and a TILE_PIPE_NW at px 3. The NW branch runs, the source's steam[E]
        // becomes false, the pipe's steam[N] becomes true, and the pipe is marked powered.
        if (src.steam[EAST] && src.getCoordPoint().px < dst.getCoordPoint().px) {

            // Straight horizontal types pass steam straight through and out of their east side.
            if (dst.getTileType() == CogsTileType.TILE_PIPE_H || 
				dst.getTileType() == CogsTileType.TILE_PIPE_END_H ||
				dst.getTileType() == CogsTileType.TILE_PIPE_H_DOUBLE_W ||
				dst.getTileType() == CogsTileType.TILE_PIPE_H_METAL) {

                return transferDir(src, dst, EAST, CogsTile.E);
            } else if (dst.getTileType() == CogsTileType.TILE_PIPE_NW || dst.getTileType() == CogsTileType.TILE_PIPE_END_NW) {

                return transferDir(src, dst, EAST, CogsTile.N);
            } else if (dst.getTileType() == CogsTileType.TILE_PIPE_SW || dst.getTileType() == CogsTileType.TILE_PIPE_END_SW || dst.getTileType() == CogsTileType.TILE_PIPE_SW_DOUBLE_E) {

                return transferDir(src, dst, EAST, CogsTile.S);
            } else if (dst.getTileType() == CogsTileType.TILE_METAL_PIPE_SEW || dst.getTileType() == CogsTileType.TILE_PIPE_SEW) {

                // Tee pipes fed from the west open two outlets, east and south.
                return transferDir(src, dst, EAST, CogsTile.E, CogsTile.S);
            } else if (dst.getTileType() == CogsTileType.TILE_PIPE_END_W) {
				// PIPE_END types are also gear workers, so steam arriving here powers their gear
				// and, through setGearPowered, any tiles they control.
				dst.setGearPowered(true);
                // -1 opens no outlet, so the steam stops here. transferDir still marks the tile
                // powered and returns true.
                return transferDir(src, dst, EAST, -1);
            } else if (dst.getTileType() == CogsTileType.TILE_PIPE_GOLD_W) {
                // Gold ends take steam and are marked powered, but no gear is set.
                return transferDir(src, dst, EAST, -1);
            }
        }

        //*************************************
        // go West

        int WEST = CogsTile.W;

        // If the coordinates match a direction but the type fits none of its branches, control
        // falls through to the later checks. If every check fails, the method returns false at the
        // end.
        if (src.steam[WEST] && src.getCoordPoint().px > dst.getCoordPoint().px) {

            if (dst.getTileType() == CogsTileType.TILE_PIPE_H || 
				dst.getTileType() == CogsTileType.TILE_PIPE_END_H ||
				dst.getTileType() == CogsTileType.TILE_PIPE_H_DOUBLE_W ||
				dst.getTileType() == CogsTileType.TILE_PIPE_H_METAL) {

                return transferDir(src, dst, WEST, CogsTile.W);
            } else if (dst.getTileType() == CogsTileType.TILE_PIPE_NE || dst.getTileType() == CogsTileType.TILE_PIPE_END_NE) {

                return transferDir(src, dst, WEST, CogsTile.N);
            } else if (dst.getTileType() == CogsTileType.TILE_PIPE_SE || dst.getTileType() == CogsTileType.TILE_PIPE_END_SE) {

                return transferDir(src, dst, WEST, CogsTile.S);
            } else if (dst.getTileType() == CogsTileType.TILE_METAL_PIPE_SEW || dst.getTileType() == CogsTileType.TILE_PIPE_SEW) {

                return transferDir(src, dst, WEST, CogsTile.W, CogsTile.S);
            } else if (dst.getTileType() == CogsTileType.TILE_PIPE_END_E) {
				dst.setGearPowered(true);
                return transferDir(src, dst, WEST, -1);
            } else if (dst.getTileType() == CogsTileType.TILE_PIPE_GOLD_E) {
                return transferDir(src, dst, WEST, -1);
            }
        }
        //*************************************
        // go North

        int UP = CogsTile.N;

        // North means the larger py. The vertical checks compare py only and the horizontal checks
        // compare px only, so it is the caller's adjacency that keeps the pair in one row or
        // column.
        if (src.steam[UP] && src.getCoordPoint().py < dst.getCoordPoint().py)
        {

            if (dst.getTileType() == CogsTileType.TILE_PIPE_V || 
				dst.getTileType() == CogsTileType.TILE_PIPE_V_METAL ||
				dst.getTileType() == CogsTileType.TILE_PIPE_END_V) {

                return transferDir(src, dst, UP, CogsTile.N);
            }
            else if (dst.getTileType() == CogsTileType.TILE_PIPE_SE || dst.getTileType() == CogsTileType.TILE_PIPE_END_SE)
            {

                return transferDir(src, dst, UP, CogsTile.E);
            }
            else if (dst.getTileType() == CogsTileType.TILE_PIPE_SW || dst.getTileType() == CogsTileType.TILE_PIPE_END_SW || dst.getTileType() == CogsTileType.TILE_PIPE_SW_DOUBLE_E)
            {

                return transferDir(src, dst, UP, CogsTile.W);
            }
            else if (dst.getTileType() == CogsTileType.TILE_METAL_PIPE_SEW || dst.getTileType() == CogsTileType.TILE_PIPE_SEW)
            {

                return transferDir(src, dst, UP, CogsTile.W, CogsTile.E);
            }
            else if (dst.getTileType() == CogsTileType.TILE_PIPE_END_S)
            {
				dst.setGearPowered(true);
                return transferDir(src, dst, UP, -1);
            }
            else if (dst.getTileType() == CogsTileType.TILE_PIPE_GOLD_S)
            {
                return transferDir(src, dst, UP, -1);
            }
        }

        //*************************************
        // go South
        int DOWN = CogsTile.S;

        if (src.steam[DOWN] && src.getCoordPoint().py > dst.getCoordPoint().py)
        {
            if (dst.getTileType() == CogsTileType.TILE_PIPE_V || 
				dst.getTileType() == CogsTileType.TILE_PIPE_V_METAL ||
				dst.getTileType() == CogsTileType.TILE_PIPE_END_V)
            {
                return transferDir(src, dst, DOWN, CogsTile.S);
            }
            else if (dst.getTileType() == CogsTileType.TILE_PIPE_NE || dst.getTileType() == CogsTileType.TILE_PIPE_END_NE)
            {

                return transferDir(src, dst, DOWN, CogsTile.E);
            }
            else if (dst.getTileType() == CogsTileType.TILE_PIPE_NW || dst.getTileType() == CogsTileType.TILE_PIPE_END_NW)
            {

                return transferDir(src, dst, DOWN, CogsTile.W);
            }
            else if (dst.getTileType() == CogsTileType.TILE_PIPE_END_N)
            {
				dst.setGearPowered(true);
                return transferDir(src, dst, DOWN, -1);
            }
            else if (dst.getTileType() == CogsTileType.TILE_PIPE_GOLD_N)
            {
                return transferDir(src, dst, DOWN, -1);
            }
        }
        return false;
    }

    /**
	 * clears the steam output on src, sets steam bits on dst tile,
	 * marks dst as powered and returns true
	 */
    private static bool transferDir(CogsTile src, CogsTile dst, int srcDir, int dstDir) {
        return transferDir(src, dst, srcDir, dstDir, -1);
    }

    /// <summary>
    /// Callers pass -1 for outlets they do not open. srcDir is a real side in every call, so the
    /// source write needs no check. The result is always true, and transferSteamPower passes it on
    /// as success.
    /// </summary>
    private static bool transferDir(CogsTile src, CogsTile dst, int srcDir, int dstDir, int dstDir2) {
        src.steam[srcDir] = false;
        if (dstDir != -1) {
            dst.steam[dstDir] = true;
        }
        if (dstDir2 != -1) {
            dst.steam[dstDir2] = true;
        }
        dst.steamPowered = true;
        return true;
    }
}
