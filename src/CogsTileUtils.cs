/// <summary>
/// Sorts tile types into the roles that CogsTile.setTileType stores as flags: gear, steam and laser
/// workers and sources, plus helpers for double tiles, empty cells, fixed tiles and big gears. Each
/// test is a plain membership check over CogsTileType values. The broader roles are built from the
/// narrower ones: isGearWorker contains isGearSource and isGearEnd, isPipeWorker contains steam
/// sources, both kinds of pipe ends and border pipes, and isLaserWorker joins sources, gates and
/// mirrors. A new tile type must be added to every list whose role it should have, since nothing is
/// derived from a type's name or value.
/// </summary>
public class CogsTileUtils {
    public static bool isGearSource(CogsTileType tileType) {
        if (tileType == CogsTileType.TILE_GEAR_START
            || tileType == CogsTileType.TILE_GEAR_BIG_START
            || tileType == CogsTileType.TILE_GEAR_MID_START) {

            return true;
        }
        return false;
    }

    public static bool isGearEnd(CogsTileType tileType) {
        if (tileType == CogsTileType.TILE_GEAR_END) {
            return true;
        }
        return false;
    }

    public static bool isGearWorker(CogsTileType tileType) {
        // The four PIPE_END types are included here, so they are both gear and pipe workers. That
        // overlap is what lets CogsSteamTransfer power a gear through steam. TILE_GEAR_RED is also
        // a gear worker, so it turns when powered and passes power to its controlled tiles.
        if (isGearSource(tileType)
            || isGearEnd(tileType)
            || tileType == CogsTileType.TILE_GEAR
            || tileType == CogsTileType.TILE_METAL_COGS
            || tileType == CogsTileType.TILE_GEAR_DOUBLE_E
            || tileType == CogsTileType.TILE_GEAR_DOUBLE_W
            || tileType == CogsTileType.TILE_GEAR_DOUBLE_N
            || tileType == CogsTileType.TILE_GEAR_DOUBLE_S
            || tileType == CogsTileType.TILE_GEAR_DOUBLE_NW
            || tileType == CogsTileType.TILE_GEAR_DOUBLE_SE
            || tileType == CogsTileType.TILE_PIPE_END_N
            || tileType == CogsTileType.TILE_PIPE_END_S
            || tileType == CogsTileType.TILE_PIPE_END_E
            || tileType == CogsTileType.TILE_PIPE_END_W
            || tileType == CogsTileType.TILE_GEAR_RED
        ) {

            return true;
        }
        return false;
    }

    public static bool isSteamSource(CogsTileType tileType) {
        if (tileType == CogsTileType.TILE_PIPE_SRC_N
            || tileType == CogsTileType.TILE_PIPE_SRC_S
            || tileType == CogsTileType.TILE_PIPE_SRC_E
            || tileType == CogsTileType.TILE_PIPE_SRC_W) {

            return true;
        }
        return false;
    }

    /// <summary>
    /// These are the pipe ends that carry a gear: steam arriving at one sets its gear powered.
    /// </summary>
    public static bool isPipeCogsEnd(CogsTileType tileType) {
        if (tileType == CogsTileType.TILE_PIPE_END_N
            || tileType == CogsTileType.TILE_PIPE_END_S
            || tileType == CogsTileType.TILE_PIPE_END_E
            || tileType == CogsTileType.TILE_PIPE_END_W) {

            return true;
        }
        return false;
    }

    /// <summary>
    /// Gold ends take steam and close the pipe, with no gear attached.
    /// </summary>
    public static bool isPipeEnd(CogsTileType tileType) {
        if (tileType == CogsTileType.TILE_PIPE_GOLD_N
            || tileType == CogsTileType.TILE_PIPE_GOLD_S
            || tileType == CogsTileType.TILE_PIPE_GOLD_E
            || tileType == CogsTileType.TILE_PIPE_GOLD_W) {

            return true;
        }
        return false;
    }

    /// <summary>
    /// Shaped END_ pieces. CogsSteamTransfer handles each one like the matching plain pipe and
    /// passes steam on through it.
    /// </summary>
    public static bool isPipeBorder(CogsTileType tileType) {
        if (tileType == CogsTileType.TILE_PIPE_END_H
            || tileType == CogsTileType.TILE_PIPE_END_V
            || tileType == CogsTileType.TILE_PIPE_END_NE
            || tileType == CogsTileType.TILE_PIPE_END_NW
            || tileType == CogsTileType.TILE_PIPE_END_SE
            || tileType == CogsTileType.TILE_PIPE_END_SW) {

            return true;
        }
        return false;
    }

    public static bool isPipeWorker(CogsTileType tileType) {
        // Only types in this set can receive steam, because transferSteamPower refuses any tile
        // whose steamWorker flag is false.
        if (isSteamSource(tileType)
            || isPipeCogsEnd(tileType)
            || isPipeEnd(tileType)
            || isPipeBorder(tileType)
            || tileType == CogsTileType.TILE_PIPE_H
            || tileType == CogsTileType.TILE_PIPE_V
            || tileType == CogsTileType.TILE_PIPE_V_METAL
            || tileType == CogsTileType.TILE_PIPE_H_METAL
            || tileType == CogsTileType.TILE_PIPE_SE
            || tileType == CogsTileType.TILE_PIPE_SW
            || tileType == CogsTileType.TILE_PIPE_NE
            || tileType == CogsTileType.TILE_PIPE_NW
            || tileType == CogsTileType.TILE_PIPE_SEW
            || tileType == CogsTileType.TILE_PIPE_H_DOUBLE_W
            || tileType == CogsTileType.TILE_PIPE_SW_DOUBLE_E
            || tileType == CogsTileType.TILE_METAL_PIPE_SEW
        ) {

            return true;
        }
        return false;
    }

    public static bool isLaserWorker(CogsTileType tileType) {
        if (isLaserSource(tileType)
            || isLaserGate(tileType)
            || isLaserMirror(tileType)
        ) {

            return true;
        }
        return false;
    }

    public static bool isLaserSource(CogsTileType tileType) {
        if (tileType == CogsTileType.TILE_LASER_SRC_N
            || tileType == CogsTileType.TILE_LASER_SRC_S
            || tileType == CogsTileType.TILE_LASER_SRC_E
            || tileType == CogsTileType.TILE_LASER_SRC_W) {

            return true;
        }
        return false;
    }

    public static bool isLaserGate(CogsTileType tileType) {
        if (tileType == CogsTileType.TILE_LASER_END_N
            || tileType == CogsTileType.TILE_LASER_END_S
            || tileType == CogsTileType.TILE_LASER_END_E
            || tileType == CogsTileType.TILE_LASER_END_W) {

            return true;
        }
        return false;
    }

    public static bool isLaserMirror(CogsTileType tileType) {
        if (tileType == CogsTileType.TILE_MIRROR_NE
            || tileType == CogsTileType.TILE_MIRROR_NW
            || tileType == CogsTileType.TILE_MIRROR_SE
            || tileType == CogsTileType.TILE_MIRROR_SW
            || tileType == CogsTileType.TILE_MIRROR_BLOCK
            || tileType == CogsTileType.TILE_MIRROR_DOUBLE_N
            || tileType == CogsTileType.TILE_MIRROR_DOUBLE_S
            || tileType == CogsTileType.TILE_MIRROR_DOUBLE_E
            || tileType == CogsTileType.TILE_MIRROR_DOUBLE_W
        ) {

            return true;
        }
        return false;
    }

    /// <summary>
    /// Covers exactly the same three groups as isLaserWorker, so after setTileType laserBlocker and
    /// laserWorker always hold the same value.
    /// </summary>
    public static bool isLaserBlocker(CogsTileType tileType) {
        if (isLaserSource(tileType)
            || isLaserMirror(tileType)
            || isLaserGate(tileType)) {

            return true;
        }
        return false;
    }

    /// <summary>
    /// Neither this list nor isDoubleWest shares a type with the halves that initGrouping attaches
    /// to a master.
    /// </summary>
    public static bool isDoubleNorth(CogsTileType tileType) {
        if (tileType == CogsTileType.TILE_DOUBLE_N
            || tileType == CogsTileType.TILE_GEAR_DOUBLE_N
            || tileType == CogsTileType.TILE_MIRROR_DOUBLE_N) {

            return true;
        }
        return false;
    }

    public static bool isDoubleWest(CogsTileType tileType) {
        if (tileType == CogsTileType.TILE_DOUBLE_W
            || tileType == CogsTileType.TILE_PIPE_H_DOUBLE_W
            || tileType == CogsTileType.TILE_GEAR_DOUBLE_W
            || tileType == CogsTileType.TILE_MIRROR_DOUBLE_W) {

            return true;
        }
        return false;
    }

    /// <summary>
    /// Eight types: the plain and mirror south and east halves, the three diagonal double cells and
    /// the dummy helper. The gear and pipe double halves are not included.
    /// </summary>
    public static bool isEmptyTile(CogsTileType tileType) {
        if (tileType == CogsTileType.TILE_DOUBLE_NE
            || tileType == CogsTileType.TILE_DOUBLE_SW
            || tileType == CogsTileType.TILE_DOUBLE_SE
            || tileType == CogsTileType.TILE_DOUBLE_E
            || tileType == CogsTileType.TILE_DOUBLE_S
            || tileType == CogsTileType.TILE_MIRROR_DOUBLE_S
            || tileType == CogsTileType.TILE_MIRROR_DOUBLE_E
            || tileType == CogsTileType.TILE_DUMMY_HELPER) {

            return true;
        }
        return false;
    }

    /// <summary>
    /// The same five types that CogsTile.isSelectable and isMovable reject.
    /// </summary>
    public static bool isNotMovable(CogsTileType tileType) {
        if (tileType == CogsTileType.TILE_METAL_PINS
            || tileType == CogsTileType.TILE_METAL_COGS
            || tileType == CogsTileType.TILE_METAL_PIPE_SEW
            || tileType == CogsTileType.TILE_PIPE_V_METAL
            || tileType == CogsTileType.TILE_PIPE_H_METAL) {

            return true;
        }
        return false;
    }

    /// <summary>
    /// 34 types in all: TILE_BIG_1 to 25 and TILE_MID_1 to 9.
    /// </summary>
    public static bool isBigGear(CogsTileType tileType) {
        if (tileType == CogsTileType.TILE_BIG_1
            || tileType == CogsTileType.TILE_BIG_2
            || tileType == CogsTileType.TILE_BIG_3
            || tileType == CogsTileType.TILE_BIG_4
            || tileType == CogsTileType.TILE_BIG_5
            || tileType == CogsTileType.TILE_BIG_6
            || tileType == CogsTileType.TILE_BIG_7
            || tileType == CogsTileType.TILE_BIG_8
            || tileType == CogsTileType.TILE_BIG_9
            || tileType == CogsTileType.TILE_BIG_10
            || tileType == CogsTileType.TILE_BIG_11
            || tileType == CogsTileType.TILE_BIG_12
            || tileType == CogsTileType.TILE_BIG_13
            || tileType == CogsTileType.TILE_BIG_14
            || tileType == CogsTileType.TILE_BIG_15
            || tileType == CogsTileType.TILE_BIG_16
            || tileType == CogsTileType.TILE_BIG_17
            || tileType == CogsTileType.TILE_BIG_18
            || tileType == CogsTileType.TILE_BIG_19
            || tileType == CogsTileType.TILE_BIG_20
            || tileType == CogsTileType.TILE_BIG_21
            || tileType == CogsTileType.TILE_BIG_22
            || tileType == CogsTileType.TILE_BIG_23
            || tileType == CogsTileType.TILE_BIG_24
            || tileType == CogsTileType.TILE_BIG_25
            || tileType == CogsTileType.TILE_MID_1
            || tileType == CogsTileType.TILE_MID_2
            || tileType == CogsTileType.TILE_MID_3
            || tileType == CogsTileType.TILE_MID_4
            || tileType == CogsTileType.TILE_MID_5
            || tileType == CogsTileType.TILE_MID_6
            || tileType == CogsTileType.TILE_MID_7
            || tileType == CogsTileType.TILE_MID_8
            || tileType == CogsTileType.TILE_MID_9
        ) {

            return true;
        }
        return false;
    }
}
