/*
 * One cell of the puzzle grid. It holds the role flags derived from its type, its power state for
 * gears, steam and lasers, and its grid and scene position. setTileType fixes the roles. init
 * clears power, groups and rotation and re-seeds each system. initGrouping then links multi-cell
 * tiles to a master tile and red gears to laser sources. Because init clears those links, init
 * must run on all tiles before any initGrouping. During play, updateLogic eases a released slide
 * back to zero and spins powered gears, while setOffset and updateOverCoord move a dragged tile
 * and pass each change on to its slave tiles.
 */
using UnityEngine;
using System.Collections.Generic;

public class CogsTile : LogicBase
{
    /// <summary>
    /// N, S, E and W index the four-element steam and laser arrays; B and P fall outside those
    /// bounds.
    /// </summary>
    public const int B = -1;
    public const int N = 0;
    public const int S = 1;
    public const int E = 2;
    public const int W = 3;
    public const int P = 4;

    /// <summary>
    /// The same renderer as in the base class, cast with "as", so it is null when the renderer is
    /// not a VisualCogsTile.
    /// </summary>
    public VisualCogsTile cogRenderer;
    /// <summary>
    /// Set by initGrouping on the secondary cells of double tiles. The master lists them in
    /// slaveTiles, so offsets and moves fan out from it.
    /// </summary>
    public CogsTile masterTile;
    public List<CogsTile> slaveTiles = new List<CogsTile>();
    /// <summary>
    /// Filled only for TILE_GEAR_RED: the laser sources it switches through setGearPowered.
    /// </summary>
    public List<CogsTile> controlledTiles = new List<CogsTile>();

    public bool gearWorker;
    public bool gearSource;
    public float rotationAngle;
    public float rotateDirection;
    public float rotationSpeed;

    private bool gearPowered;

    public bool steamPowered;

    /// <summary>
    /// True for each side that steam can still leave from. CogsSteamTransfer clears a side once it
    /// has fed a neighbour.
    /// </summary>
    public bool[] steam = new bool[4];
    public bool steamWorker;
    public bool steamSource;

    public bool laserPowered;
    /// <summary>
    /// After resetLaser every entry points at the tile itself, and a powered source holds null on
    /// its emitting side.
    /// </summary>
    public CogsTile[] laser = new CogsTile[4];
    public bool laserWorker;
    public bool laserSource;
    /// <summary>
    /// Set when a red gear takes over this source. The source then emits only while it is powered.
    /// </summary>
    public bool laserSourceTrigger;

    public bool laserGate;
    public bool laserBlocker;
    private bool ignoreFirstSlideBack;

    private CogsTileType tileType = CogsTileType.TILE_EMPTY;

    private bool extra;

    private bool slideBack;

    private CoordPoint coord = new CoordPoint(0, 0);

    private Vector2 sceneOffset;

    /// <summary>
    /// Slide offset in cells, with index 0 for x and 1 for y. It is added to coord when the tile is
    /// placed.
    /// </summary>
    private float[] offset = new float[2];
    /// <summary>
    /// The offset value at the last slide-back step, used to measure how far the offset has moved
    /// since that step.
    /// </summary>
    private float[] slideBackStart = new float[2];

    public CogsTile()
    {
        rotateDirection = 1;
        rotationSpeed = CogsProperties.ROTATE_SPEED;
        
    }
	
    public override void setRenderer(VisualBase renderer) {
        base.setRenderer(renderer);
        this.cogRenderer = renderer as VisualCogsTile;
    }

    /// <summary>
    /// Order matters here. resetGear runs while steamPowered is still false, so a gear starts
    /// powered only if it is a gear source. resetLaser runs last because a triggered source reads
    /// isPowered. laserSourceTrigger is cleared first, so initGrouping must run afterwards to hand
    /// sources back to a red gear.
    /// </summary>
    public override void init() {
        base.init();
        this.laserSourceTrigger = false;

        this.gearPowered = false;
        this.steamPowered = false;
        this.laserPowered = false;

        this.rotationSpeed = CogsProperties.ROTATE_SPEED;
		
        resetGrouping();
        resetGear();
        resetSteam();
        resetLaser();
		
        rotationAngle = 0;
    }

    public override void updateLogic(float dt) {
        base.updateLogic(dt);
        if (slideBack) {

            // The frame that starts the slide-back is skipped, so the first step uses a full frame
            // after release.
            if (ignoreFirstSlideBack) {
                ignoreFirstSlideBack = false;
            } else {

                // Speed is one cell per second.
                float lookDifference = 1f * dt;

                for (int i = 0; i < 2; i++) {
                    if (offset[i] != 0) {

                        // This is zero unless the offset changed outside this method, because
                        // slideBackStart is set to offset after each step. Any such change is
                        // taken off this frame's step.
                        float offPassed = Mathf.Abs(slideBackStart[i]) - Mathf.Abs(offset[i]);

                        lookDifference -= offPassed;

                        if (lookDifference <= 0) {
                            lookDifference = 0;
                        }

                        // Example: with offset 0.3 and dt 0.1 the step is 0.1, so the offset
                        // becomes 0.2. A next frame of 0.25 covers the 0.2 that is left, so the
                        // offset snaps to 0 and the slide ends.
                        if (lookDifference >= Mathf.Abs(offset[i])) {
                            setOffset(i, 0);
                            slideBack = false;
                        } else {
                            setOffset(i, offset[i] - (offset[i] > 0 ? lookDifference : -lookDifference));
                            slideBackStart[i] = offset[i];
                        }
                    }
                }
            }
        }

        if (gearWorker && isPowered()) {
            // This uses GameMaster.deltaTime, not dt. The wrap keeps the angle between 0 and 360:
            // 365 becomes 5 and -3 becomes 357, while exactly 360 is left as it is.
            rotationAngle += rotateDirection * GameMaster.deltaTime * rotationSpeed;

            if (rotationAngle > 360) {
                rotationAngle -= 360;
            }

            if (rotationAngle < 0) {
                rotationAngle += 360;
            }
        }
    }

    public void setCoord(int px, int py, float pxOff, float pyOff) {
        this.coord.px = px;
        this.coord.py = py;
        this.sceneOffset = new Vector2(pxOff, pyOff);
        updateCoordPos();
    }

    public void updateCoordPos() {
        // Position is grid cell plus scene offset plus slide offset, times DIMENSION, with z at 0.
        // For example, px 2, sceneOffset.x 0.5 and offset 0.25 give an x of 2.75 × DIMENSION.
        SetPosition(new Vector3((this.coord.px + sceneOffset.x + offset[0]) * CogsMapLoader.DIMENSION, (this.coord.py 
			+ sceneOffset.y + offset[1]) * CogsMapLoader.DIMENSION));
    }

    /// <summary>
    /// Called once a slide has crossed into the next cell: the grid coordinate moves by one toward
    /// the offset and 1 is taken from it, so the tile stays where it is on screen. Only one axis
    /// changes per call, checked in the order x and then y.
    /// </summary>
    public void updateOverCoord() {
        if (offset[0] < 0) {
            coord.px--;
            offset[0]++;
        } else if (offset[0] > 0) {
            coord.px++;
            offset[0]--;
        } else if (offset[1] < 0) {
            coord.py--;
            offset[1]++;
        } else if (offset[1] > 0) {
            coord.py++;
            offset[1]--;
        }

        updateCoordPos();

        // Slaves hold the same offsets through setOffset, so each picks the same axis and steps
        // its own coordinate.
        for (int i = 0; i < slaveTiles.Count; i++) {
            slaveTiles[i].updateOverCoord();
        }
    }

    /// <summary>
    /// Tests the same five metal types as CogsTileUtils.isNotMovable, and isMovable below uses the
    /// identical test.
    /// </summary>
    public bool isSelectable() {
        if (getTileType() == CogsTileType.TILE_METAL_PINS
            || getTileType() == CogsTileType.TILE_METAL_COGS
            || getTileType() == CogsTileType.TILE_METAL_PIPE_SEW
            || getTileType() == CogsTileType.TILE_PIPE_V_METAL
            || getTileType() == CogsTileType.TILE_PIPE_H_METAL
        ) {

            return false;
        }
        return true;
    }

    public bool isMovable() {
        if (getTileType() == CogsTileType.TILE_METAL_PINS 
            || getTileType() == CogsTileType.TILE_METAL_COGS
            || getTileType() == CogsTileType.TILE_METAL_PIPE_SEW
            || getTileType() == CogsTileType.TILE_PIPE_V_METAL
            || getTileType() == CogsTileType.TILE_PIPE_H_METAL
        ) {

            return false;
        }
        return true;
    }

    public void setTileType(CogsTileType tileType) {
        this.tileType = tileType;
        // Grouping links are not kept across a type change; initGrouping rebuilds them.
        this.masterTile = null;

        this.gearSource = CogsTileUtils.isGearSource(getTileType());
        this.gearWorker = CogsTileUtils.isGearWorker(getTileType());

        this.steamWorker = CogsTileUtils.isPipeWorker(getTileType());
        this.steamSource = CogsTileUtils.isSteamSource(getTileType());

        this.laserWorker = CogsTileUtils.isLaserWorker(getTileType());
        this.laserSource = CogsTileUtils.isLaserSource(getTileType());
        this.laserGate = CogsTileUtils.isLaserGate(getTileType());
        this.laserBlocker = CogsTileUtils.isLaserBlocker(getTileType());
    }

    /// <summary>
    /// A pipe starts unpowered unless it is a steam source. All outlets are closed except a
    /// source's single outlet side.
    /// </summary>
    public void resetSteam() {
        if (steamWorker) {
            steamPowered = this.steamSource;

            for (int i = 0; i < steam.Length; i++) {
                steam[i] = false;
            }
            if (tileType == CogsTileType.TILE_PIPE_SRC_N) {
                steam[N] = true;
            } else if (tileType == CogsTileType.TILE_PIPE_SRC_S) {
                steam[S] = true;
            } else if (tileType == CogsTileType.TILE_PIPE_SRC_E) {
                steam[E] = true;
            } else if (tileType == CogsTileType.TILE_PIPE_SRC_W) {
                steam[W] = true;
            }
        }
    }

    public void resetGear() {
        if (gearWorker) {
            // When called after steam has spread, this also powers a gear whose own steamPowered
            // is set.
            setGearPowered(gearSource || steamPowered);
        }
    }

    public void resetLaser() {
        if (laserWorker) {
            laserPowered = false;

            for (int i = 0; i < laser.Length; i++) {
                laser[i] = this;
            }

            if (tileType == CogsTileType.TILE_LASER_SRC_N) {
                // A plain source always emits. A source taken over by a red gear emits only while
                // isPowered holds, which is the power the red gear passes to it.
                if (!laserSourceTrigger || isPowered()) {
                    laser[N] = null;
                    laserPowered = true;
                }
            } else if (tileType == CogsTileType.TILE_LASER_SRC_S) {
                if (!laserSourceTrigger || isPowered()) {
                    laser[S] = null;
                    laserPowered = true;
                }
            } else if (tileType == CogsTileType.TILE_LASER_SRC_E) {
                if (!laserSourceTrigger || isPowered()) {
                    laser[E] = null;
                    laserPowered = true;
                }
            } else if (tileType == CogsTileType.TILE_LASER_SRC_W) {
                if (!laserSourceTrigger || isPowered()) {
                    laser[W] = null;
                    laserPowered = true;
                }
            }
        }
    }

    private void resetGrouping() {
        masterTile = null;
        slaveTiles.Clear();
        controlledTiles.Clear();
    }

    public void initGrouping() {
        if (tileType == CogsTileType.TILE_DOUBLE_S 
            || tileType == CogsTileType.TILE_GEAR_DOUBLE_S
            || tileType == CogsTileType.TILE_DOUBLE_SW
            || tileType == CogsTileType.TILE_MIRROR_DOUBLE_S) {

            // cogsTable is indexed [py, px], so a south half's master is in row py+1 of the same
            // column.
            masterTile = CogsGameModule.instance.cogsTable[coord.py + 1, coord.px];
            masterTile.slaveTiles.Add(this);
        } else if (tileType == CogsTileType.TILE_DOUBLE_E 
            || tileType == CogsTileType.TILE_PIPE_SW_DOUBLE_E
            || tileType == CogsTileType.TILE_GEAR_DOUBLE_E 
            || tileType == CogsTileType.TILE_DOUBLE_NE
            || tileType == CogsTileType.TILE_MIRROR_DOUBLE_E) {

            // An east half's master is the cell at px-1 in the same row.
            masterTile = CogsGameModule.instance.cogsTable[coord.py, coord.px - 1];
            masterTile.slaveTiles.Add(this);
        } else if (tileType == CogsTileType.TILE_GEAR_DOUBLE_SE || tileType == CogsTileType.TILE_DOUBLE_SE) {
            masterTile = CogsGameModule.instance.cogsTable[coord.py + 1, coord.px - 1];
            masterTile.slaveTiles.Add(this);
        } else if (tileType == CogsTileType.TILE_GEAR_RED) {
            // Only laser sources that come before this gear in playingArray are taken, because the
            // loop stops at the gear itself. Each one is changed from a free source into a
            // triggered one, so its emission follows this gear's power.
            for (int i = 0; i < CogsGameModule.instance.playingArray.Count; i++) {

                if (CogsGameModule.instance.playingArray[i] == this) {
                    break;
                }
                if (CogsGameModule.instance.playingArray[i].laserSource) {
                    controlledTiles.Add(CogsGameModule.instance.playingArray[i]);
                    CogsGameModule.instance.playingArray[i].laserSource = false;
                    CogsGameModule.instance.playingArray[i].laserSourceTrigger = true;
                }
            }
        }
    }

    public CogsTileType getTileType() {
        return tileType;
    }

    public void setExtra(bool extra) {
        this.extra = extra;
    }

    public bool getExtra() {
        return this.extra;
    }

    public bool isSteamSource() {
        return steamWorker && this.steamSource;
    }

    public bool isGearSource() {
        // A gear passes power on when it is a source or when steam has reached it.
        return gearWorker && (gearSource || steamPowered);
    }

    public bool isLaserSource() {
        // Triggered laser sources have laserSource cleared, so they count as sources only while
        // gear-powered.
        return laserWorker && (laserSource || isGearPowered());
    }

    public bool isPowered() {
        return isGearPowered()
            || steamPowered
            || laserPowered;
    }

    /// <summary>
    /// The flag passes recursively to each controlled tile and on to that tile's own list. Only red
    /// gears fill controlledTiles.
    /// </summary>
    public void setGearPowered(bool flag) {
        this.gearPowered = flag;

        for (int i = 0; i < controlledTiles.Count; i++) {
            controlledTiles[i].setGearPowered(flag);
        }
    }

    public bool isGearPowered() {
        return gearPowered;
    }

    public Vector3 getTilePosition() {
        // The resting position without the slide offset, unlike updateCoordPos.
        return new Vector3((coord.px + sceneOffset.x)  * CogsMapLoader.DIMENSION, (coord.py + sceneOffset.y)  * CogsMapLoader.DIMENSION, 0);
    }

    public CoordPoint getCoordPoint() {
        return coord;
    }

    /// <summary>
    /// Slaves get the same axis and value, so a double tile moves as one piece.
    /// </summary>
    public void setOffset(int i, float off) {
        this.offset[i] = off;
        this.updateCoordPos();
        for (int n = 0; n < this.slaveTiles.Count; n++) {
            slaveTiles[n].setOffset(i, off);
        }
    }

    public float getOffset(int i) {
        return offset[i];
    }

    public void setSlideBack(bool slideBack) {
        if (slideBack) {
            // A tile already at zero offset does not start a slide-back. Starting one records both
            // axes as the starting point.
            if (offset[0] != 0 || offset[1] != 0) {
                this.slideBack = true;
                this.ignoreFirstSlideBack = true;
                slideBackStart[0] = offset[0];
                slideBackStart[1] = offset[1];
            }
        } else {
            this.slideBack = false;
        }
    }
}
