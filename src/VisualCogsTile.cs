/*
 * Draws one tile of the cogs puzzle with tk2d sprites and steam particles, driven by a CogsTile
 * logic object. buildVisual creates a background sprite and a pool of ten overlay sprites. init
 * resets them and, from the tile type, chooses which pool slots are shown and with which image.
 * updateVisual runs again and again to spin gears, place steam particles and stretch laser beams
 * from the logic tile's current state. Pool slots are addressed by the constants below, and the z
 * depth of each slot comes from its index. init must follow buildVisual, and helper is found in
 * init before updateVisual reads it.
 */
using UnityEngine;

public class VisualCogsTile : VisualBase
{
	/// <summary>
	/// Size of the overlay pool; the slot constants below use indices 0 to 9.
	/// </summary>
	const int MAX_TILE_ADD_SPRITES = 10;
	/// <summary>
	/// getDepthForId gives each slot its depth: slot 3 sits at z -0.4 and slot 0 at -0.1.
	/// </summary>
	const int COG_TOP_ID = 3;
	const int COG_ID = 2;
	const int COG_SHADOW_ID = 1;
	/// <summary>
	/// The pipe image and LASER_SOURCE_ID_1 both map to slot 0.
	/// </summary>
	const int PIPE_ID = 0;
	const int LASER_SOURCE_ID_3 = 9;
	const int LASER_SOURCE_ID_2 = 8;
	const int LASER_SOURCE_ID_1 = 0;
	/// <summary>
	/// Four beam slots, 4 to 7, one per direction; updateLaser pairs them with laser array entries
	/// 0 to 3 in N, S, E, W order.
	/// </summary>
	const int LASER_N = 4;
	const int LASER_S = 5;
	const int LASER_E = 6;
	const int LASER_W = 7;

	public tk2dBaseSprite sprite;
	public tk2dBaseSprite[] sprites;
	/// <summary>
	/// Background image used for tiles that CogsTileUtils.isNotMovable reports as not movable.
	/// </summary>
	string NOT_MOVABLE_BACKSPRITE = CogsSprites.CGS_TILE_STONE;
	/// <summary>
	/// Holds at most two live steam particles; steamId counts how many were claimed in the current
	/// update.
	/// </summary>
	public GameObject[] steams = new GameObject[2];
	public CogsTile cogsTile; 
	public int steamId = 0;
	/// <summary>
	/// The TILE_DUMMY_HELPER tile found in init for big and mid start gears; it is reset to null on
	/// every init.
	/// </summary>
	CogsTile helper = null;
	/// <summary>
	/// Powered state cached on each updateVisual.
	/// </summary>
	public bool isPowered;
	
	public VisualCogsTile()
	{
	}

	override protected void buildVisual(LogicBase objectBase)
	{
		base.buildVisual (objectBase);
		// With "as", cogsTile is null if objectBase is not a CogsTile.
		cogsTile = objectBase as CogsTile;

		sprite = Tk2dUtils.createSprite (this.transform, CogsSprites.CGS_TILE);
		sprite.color = U3dColors.WHITE;
		// Starts the background at z 1, behind every overlay slot, which all have negative z.
		sprite.transform.localPosition = 1f * Vector3.forward;
		sprite.scale = CogsProperties.TILE_SCALE * Vector3.one;
		// Every slot is created up front with a placeholder gear image and hidden; init's
		// prepareAddSprite later sets the real image and shows only the slots a tile type needs.
		sprites = new tk2dBaseSprite[MAX_TILE_ADD_SPRITES];
		for (int i = 0; i < sprites.Length; i++) {
			sprites [i] = Tk2dUtils.createSprite (this.transform, CogsSprites.CGS_GEAR_GRAY);
			sprites [i].gameObject.SetActive (false);
		}
	}
	
	public override void updateVisual ()
	{
		base.updateVisual ();
		isPowered = cogsTile.isPowered ();
		if (cogsTile.gearWorker) {
			if (cogsTile.isPowered ()) {
				// Resetting to identity before rotating makes rotationAngle an absolute angle
				// rather than one added on each frame.
				sprites[COG_ID].transform.localRotation = Quaternion.identity;
				sprites[COG_ID].transform.Rotate(Vector3.back, cogsTile.rotationAngle, Space.World);
				// The shadow copies the cog's rotation so the two turn together.
				sprites[COG_SHADOW_ID].transform.localRotation = sprites[COG_ID].transform.localRotation;
				if (cogsTile.getTileType () == CogsTileType.TILE_GEAR_BIG_START
					|| cogsTile.getTileType () == CogsTileType.TILE_GEAR_MID_START) {
					// The equalsCoord check limits this block to the first update after the level
					// completes; after that the helper already sits at (2, 2).
					if(CogsGameModule.instance.isLevelComplete() 
							&& !helper.getCoordPoint().equalsCoord(2, 2)){
						helper.getCoordPoint().setCoord(2, 2);
						helper.updateCoordPos();
						// Shows the helper gear prepared in init and hides slots 0, 1 and 2 on
						// every big-gear tile in the playing array.
						helper.cogRenderer.sprites[COG_ID].gameObject.SetActive(true);
						helper.cogRenderer.sprites[COG_SHADOW_ID].gameObject.SetActive(true);
						for(int i = 0; i < CogsGameModule.instance.playingArray.Count; i++){
							CogsTile item = CogsGameModule.instance.playingArray[i];
							if(CogsTileUtils.isBigGear(item.getTileType())){
								item.cogRenderer.sprites[0].gameObject.SetActive (false);
								item.cogRenderer.sprites[COG_ID].gameObject.SetActive (false);
								item.cogRenderer.sprites[COG_SHADOW_ID].gameObject.SetActive (false);
							}
						}
					}
				}
			} 
		}
		if (cogsTile.steamWorker) {
			// Steam slots are refilled from 0 on each update, in N, S, E, W order.
			steamId = 0;
			// The particles are placed 0.1 towards negative z from the tile's world position.
			float offsetForIndex = -0.1f;
			if (cogsTile.steam[0])
				updateSteams(-90, 0, 0, new Vector3(0, 0.4032f, offsetForIndex));
			if (cogsTile.steam[1])
				updateSteams(+90, 0, 0, new Vector3(0, -0.4032f, offsetForIndex));
			
			if (cogsTile.steam[2])
				updateSteams(0, 90,0, new Vector3(0.4032f, 0, offsetForIndex));
			if (cogsTile.steam[3])
				updateSteams(0, -90,0, new Vector3(-0.4032f, 0, offsetForIndex));
			
			// Releases slots not claimed this update. For example, if only steam[0] is set,
			// steamId ends at 1, so steams[1] is deactivated and cleared.
			for (int i = steamId; i < steams.Length; i++) {
				if (steams [i]) {
					steams [i].SetActive (false);
					steams [i] = null;
				}
			}
	
		} 
		if (cogsTile.laserWorker) {
			if(cogsTile.laserGate){
				// A gate's "on" sprite in slot 9 is visible only while the tile is powered.
				sprites[LASER_SOURCE_ID_3].gameObject.SetActive(cogsTile.isPowered());
			}
			// The angles turn each beam about z: N 90, S -90, E 0, W 180; the third argument picks
			// the laser array entry.
			updateLaser (LASER_N, 90, 0);
		  	updateLaser (LASER_S, -90, 1);
			updateLaser (LASER_E, 0, 2);
			updateLaser (LASER_W, 180, 3);
			// Mirrors and blockers, which are neither source nor gate, also show the turn sprite.
			if(!cogsTile.laserSource && !cogsTile.laserGate) updateLaserTurn();
		}
	}

	/// <summary>
	/// While powered, shows slot 9 turned to suit the mirror type: NE and the blocker stay at 0, SE
	/// -90, SW -180, NW -270. Otherwise slot 9 is hidden.
	/// </summary>
	private void updateLaserTurn ()
	{
		if (cogsTile.isPowered()) {
			float rotation = 0;
			if(cogsTile.getTileType() == CogsTileType.TILE_MIRROR_SE)
				rotation = -90;
			if(cogsTile.getTileType() == CogsTileType.TILE_MIRROR_SW)
				rotation = -180;
			if(cogsTile.getTileType() == CogsTileType.TILE_MIRROR_NW)
				rotation = -270;
			sprites[LASER_SOURCE_ID_3].transform.localRotation = Quaternion.identity;
			sprites[LASER_SOURCE_ID_3].transform.Rotate (Vector3.forward, rotation, Space.World);
			sprites[LASER_SOURCE_ID_3].gameObject.SetActive(true);
		} else {
			sprites[LASER_SOURCE_ID_3].gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Shows beam slot id, rotated by rotation, and sets its x scale from laser[dir]. If the entry
	/// is null, the width is 40. If it points at another tile, the width comes from grid distance:
	/// with max distance 3 and equal offsets, the width is 2*3 - 0.8 = 5.2. If it points at this
	/// tile, the beam is hidden.
	/// </summary>
	void updateLaser (int id, float rotation, int dir)
	{
		// The beam is shown first and may be hidden again below when laser[dir] is this tile.
		sprites[id].gameObject.SetActive (true);
		sprites[id].transform.localRotation = Quaternion.identity;
		sprites[id].transform.Rotate (Vector3.forward, rotation, Space.World);
		float widthScale = 40;
		if (cogsTile.laser [dir] == null) {
			widthScale = 40;
		} else if (cogsTile.laser [dir] != cogsTile) {
			// Each grid step adds 2 scale units; the offset terms below change this by twice the
			// difference in offsets, using getOffset(1) for N/S and getOffset(0) for E/W, with the
			// sign flipped for the opposite direction.
			widthScale = 2 * cogsTile.getCoordPoint ().getMaxDistance (cogsTile.laser [dir].getCoordPoint ());
			widthScale -= 0.8f;
			if (dir == 0)
				widthScale += 2 * (-cogsTile.getOffset (1) + cogsTile.laser [dir].getOffset (1));
			if (dir == 1)
				widthScale += 2 * (+cogsTile.getOffset (1) - cogsTile.laser [dir].getOffset (1));
			if (dir == 2)
				widthScale +=  2*(-cogsTile.getOffset (0) + cogsTile.laser [dir].getOffset (0));
			if (dir == 3)
				widthScale +=  2*(+cogsTile.getOffset (0) - cogsTile.laser [dir].getOffset (0));

		} else if (cogsTile.laser [dir] == cogsTile) {
			// The x scale is still set to 40 below, but the sprite is already inactive.
			sprites[id].gameObject.SetActive (false);
		}
		sprites[id].transform.localScale = new Vector3 (widthScale, 1, 1);
	}

	/// <summary>
	/// Claims steam slot steamId. An existing active particle is kept; otherwise a new one is
	/// requested from ParticleManager. If that returns null, placement is skipped, but steamId
	/// still advances.
	/// </summary>
	private void updateSteams (float rotationX, float rotationY, float rotationZ, Vector3 offset)
	{
		if (!steams [steamId] || !steams [steamId].activeSelf) {
			steams[steamId] = ParticleManager.instance.ActivateParticle(CogsProperties.STEAM_PARTICLE);
		}
		if (steams [steamId]) {
			steams [steamId].transform.localScale = 0.25f * Vector3.one;
			steams [steamId].transform.localRotation = Quaternion.identity;
			// The y rotation is applied before the x rotation, each in world space, starting from
			// identity.
			if (rotationY != 0)
				steams [steamId].transform.Rotate (Vector3.up, rotationY, Space.World);
			if (rotationX != 0)
				steams [steamId].transform.Rotate (Vector3.right, rotationX, Space.World);
			// Placed in world space from this tile's position rather than by parenting, so the
			// particle must be repositioned on each update, as updateVisual does.
			steams [steamId].transform.position = transform.position + offset;
		}
		steamId++;
	}

	/// <summary>
	/// Resets the visual so a tile object can be reused. It clears helper, restores the background,
	/// releases steam and hides every slot. Then one chain picks the background from type groups,
	/// and a second chain picks overlays from the exact type, and for some types hides the
	/// background again. Last, it prepares the helper gear for big and mid start tiles.
	/// </summary>
	public override void init ()
	{
		base.init();
		helper = null;

		sprite.gameObject.SetActive (true);
		sprite.transform.localPosition = Vector3.zero;
		sprite.SetSprite (CogsSprites.CGS_TILE);

		for (int i = 0; i < steams.Length; i++) {
			if (steams [i]) {
				steams [i].SetActive (false);
				steams [i] = null;
			}
		}
		
		for (int i = 0; i < sprites.Length; i++) {
			sprites[i].gameObject.SetActive(false);
		}
		if (CogsTileUtils.isDoubleNorth (cogsTile.getTileType ())) {
			if(CogsTileUtils.isLaserMirror(cogsTile.getTileType())){
				sprite.SetSprite (CogsSprites.CGS_MIRROR_BLOCKER_DOUBLE_V);
			}else{
				sprite.SetSprite (CogsSprites.CGS_TILE_DOUBLE_V);
			}
			// Double-north tiles shift the background 0.448 down, and double-west tiles shift it
			// 0.448 right; double NW shifts it both ways.
			sprite.transform.localPosition = new Vector3 (0, -0.448f, 0);
		} else if (CogsTileUtils.isDoubleWest (cogsTile.getTileType ())) {
			if(CogsTileUtils.isLaserMirror(cogsTile.getTileType())){
				sprite.SetSprite (CogsSprites.CGS_MIRROR_BLOCKER_DOUBLE_H);
			}else{
				sprite.SetSprite (CogsSprites.CGS_TILE_DOUBLE_H);
			}
			sprite.transform.localPosition = new Vector3 (0.448f, 0, 0);
		} else if (CogsTileUtils.isEmptyTile (cogsTile.getTileType ())) {
			sprite.gameObject.SetActive (false);
		} else if (CogsTileUtils.isNotMovable (cogsTile.getTileType ())) {
				sprite.SetSprite (NOT_MOVABLE_BACKSPRITE);
		} else if (CogsTileUtils.isBigGear (cogsTile.getTileType ())) {
			// The scale is set after prepareAddSprite because that call resets localScale to one.
			prepareAddSprite(COG_SHADOW_ID, CogsSprites.getGearBigSprite(cogsTile.getTileType()));
			sprites[COG_SHADOW_ID].transform.localScale = CogsProperties.GEAR_SCALE * Vector3.one;
		} 
		
		// SetSprite changes only the image; the active state set above stays as it is.
		if (cogsTile.getTileType () == CogsTileType.TILE_EMPTY) {
			sprite.SetSprite (CogsSprites.CGS_TILE);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_GEAR_DOUBLE_N) {
			prepareCog();
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_H_DOUBLE_W) {
			preparePipe (CogsSprites.CGS_PIPE_H);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_GEAR_DOUBLE_W) {
			prepareCog();
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_SW_DOUBLE_E) {
			preparePipe (CogsSprites.CGS_PIPE_SW);
			// preparePipe just showed the background, so it is hidden here afterwards; these two
			// lines must stay in this order.
			sprite.gameObject.SetActive (false);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_GEAR_DOUBLE_E
		         || cogsTile.getTileType () == CogsTileType.TILE_GEAR_DOUBLE_SE
		         || cogsTile.getTileType () == CogsTileType.TILE_GEAR_DOUBLE_S) {
			prepareCog();
			// Same order rule: prepareCog does not hide the background for these double types, so
			// it is hidden here.
			sprite.gameObject.SetActive (false);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_GEAR_DOUBLE_NW) {
			sprite.SetSprite (CogsSprites.CGS_DOUBLE);
			sprite.transform.localPosition = new Vector3 (0.448f, -0.448f, 0);
			prepareCog();
		} else if (cogsTile.getTileType () == CogsTileType.TILE_DOUBLE_NW) {
			sprite.SetSprite (CogsSprites.CGS_DOUBLE);
			sprite.transform.localPosition = new Vector3 (0.448f, -0.448f, 0);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_GEAR
			|| cogsTile.getTileType () == CogsTileType.TILE_GEAR_START
			|| cogsTile.getTileType () == CogsTileType.TILE_GEAR_END
			|| cogsTile.getTileType () == CogsTileType.TILE_METAL_COGS
			|| cogsTile.getTileType () == CogsTileType.TILE_GEAR_RED
			|| cogsTile.getTileType() == CogsTileType.TILE_GEAR_BIG_START
			|| cogsTile.getTileType() == CogsTileType.TILE_GEAR_MID_START) {
			prepareCog();
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_SRC_N) {
			preparePipeBorder (CogsSprites.CGS_PIPE_SRC_N);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_SRC_S) {
			preparePipeBorder (CogsSprites.CGS_PIPE_SRC_S);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_SRC_E) {
			preparePipeBorder (CogsSprites.CGS_PIPE_SRC_E);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_SRC_W) {
			preparePipeBorder (CogsSprites.CGS_PIPE_SRC_W);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_H
			|| cogsTile.getTileType () == CogsTileType.TILE_PIPE_H_METAL) {
			preparePipe (CogsSprites.CGS_PIPE_H);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_V
			|| cogsTile.getTileType () == CogsTileType.TILE_PIPE_V_METAL) {
			preparePipe (CogsSprites.CGS_PIPE_V);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_NE) {
			preparePipe (CogsSprites.CGS_PIPE_NE);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_NW) {
			preparePipe (CogsSprites.CGS_PIPE_NW);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_SE) {
			preparePipe (CogsSprites.CGS_PIPE_SE);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_SW) {
			preparePipe (CogsSprites.CGS_PIPE_SW);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_METAL_PIPE_SEW) {
			preparePipe (CogsSprites.CGS_PIPE_SEW);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_SEW) {
			preparePipe (CogsSprites.CGS_PIPE_SEW);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_END_N) {
			// Pipe-end tiles show a gear plus a border pipe; isPipeCogsEnd inside prepareCog makes
			// that gear gold.
			prepareCog();
			preparePipeBorder (CogsSprites.CGS_PIPE_EN);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_END_S) {
			prepareCog();
			preparePipeBorder (CogsSprites.CGS_PIPE_ES);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_END_E) {
			prepareCog();
			preparePipeBorder (CogsSprites.CGS_PIPE_EE);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_END_W) {
			prepareCog();
			preparePipeBorder (CogsSprites.CGS_PIPE_EW);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_END_H) {
			preparePipeBorder (CogsSprites.CGS_PIPE_H);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_END_V) {
			preparePipeBorder (CogsSprites.CGS_PIPE_V);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_END_NE) {
			preparePipeBorder (CogsSprites.CGS_PIPE_NE);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_END_NW) {
			preparePipeBorder (CogsSprites.CGS_PIPE_NW);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_END_SE) {
			preparePipeBorder (CogsSprites.CGS_PIPE_SE);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_END_SW) {
			preparePipeBorder (CogsSprites.CGS_PIPE_SW);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_GOLD_N) {
			preparePipeBorder (CogsSprites.CGS_PIPE_GOLD_N);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_GOLD_S) {
			preparePipeBorder (CogsSprites.CGS_PIPE_GOLD_S);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_GOLD_E) {
			preparePipeBorder (CogsSprites.CGS_PIPE_GOLD_E);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_PIPE_GOLD_W) {
			preparePipeBorder (CogsSprites.CGS_PIPE_GOLD_W);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_LASER_SRC_N) {
			// All four sources use the north images turned about z: N 0, S 180, E -90, W 90. Gates
			// below follow the same pattern.
			prepareLaserBorder(CogsSprites.CGS_LASER_RED_OFF_N, CogsSprites.CGS_LASER_RED_ON_N, 0);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_LASER_SRC_S) {
			prepareLaserBorder(CogsSprites.CGS_LASER_RED_OFF_N, CogsSprites.CGS_LASER_RED_ON_N, 180);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_LASER_SRC_E) {
			prepareLaserBorder(CogsSprites.CGS_LASER_RED_OFF_N, CogsSprites.CGS_LASER_RED_ON_N, -90);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_LASER_SRC_W) {
			prepareLaserBorder(CogsSprites.CGS_LASER_RED_OFF_N, CogsSprites.CGS_LASER_RED_ON_N, 90);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_LASER_END_N) {
			prepareLaserBorder(CogsSprites.CGS_LASER_GATE_RED_OFF_N, CogsSprites.CGS_LASER_GATE_RED_ON_N, 0);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_LASER_END_S) {
			prepareLaserBorder(CogsSprites.CGS_LASER_GATE_RED_OFF_N, CogsSprites.CGS_LASER_GATE_RED_ON_N, 180);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_LASER_END_E) {
			prepareLaserBorder(CogsSprites.CGS_LASER_GATE_RED_OFF_N, CogsSprites.CGS_LASER_GATE_RED_ON_N, -90);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_LASER_END_W) {
			prepareLaserBorder(CogsSprites.CGS_LASER_GATE_RED_OFF_N, CogsSprites.CGS_LASER_GATE_RED_ON_N, 90);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_MIRROR_NE) {
			prepareLaserWorker(CogsSprites.CGS_MIRROR_NE);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_MIRROR_NW) {
			prepareLaserWorker(CogsSprites.CGS_MIRROR_NW);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_MIRROR_SE) {
			prepareLaserWorker(CogsSprites.CGS_MIRROR_SE);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_MIRROR_SW) {
			prepareLaserWorker(CogsSprites.CGS_MIRROR_SW);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_MIRROR_BLOCK) {
			prepareLaserWorker(CogsSprites.CGS_MIRROR_BLOCKER);
		} 

		// Looks for the first TILE_DUMMY_HELPER in the playing array and loads a big or mid gear
		// into its cog and shadow slots. The shadow is styled like prepareCog's, and both stay
		// hidden until updateVisual sees the level complete. If no helper exists, helper stays
		// null.
		if (cogsTile.getTileType () == CogsTileType.TILE_GEAR_BIG_START
		    || cogsTile.getTileType () == CogsTileType.TILE_GEAR_MID_START) {
			for(int i = 0; i < CogsGameModule.instance.playingArray.Count; i++){
				if(CogsGameModule.instance.playingArray[i].getTileType() == CogsTileType.TILE_DUMMY_HELPER){
					helper = CogsGameModule.instance.playingArray[i];
					if (cogsTile.getTileType() == CogsTileType.TILE_GEAR_BIG_START)
					{
						helper.cogRenderer.prepareAddSprite (COG_ID, CogsSprites.CGS_GEAR_BIG);
						helper.cogRenderer.prepareAddSprite (COG_SHADOW_ID, CogsSprites.CGS_GEAR_BIG);
					}else if (cogsTile.getTileType() == CogsTileType.TILE_GEAR_MID_START)
					{
						helper.cogRenderer.prepareAddSprite (COG_ID, CogsSprites.CGS_GEAR_MID);
						helper.cogRenderer.prepareAddSprite (COG_SHADOW_ID, CogsSprites.CGS_GEAR_MID);
					}
					helper.cogRenderer.sprites[COG_SHADOW_ID].color = U3dColors.DARK_GRAY;
					helper.cogRenderer.sprites[COG_SHADOW_ID].transform.localPosition = new Vector3 (0.03f, -0.03f, getDepthForId(COG_SHADOW_ID));
					helper.cogRenderer.sprites[COG_ID].gameObject.SetActive (false);
					helper.cogRenderer.sprites[COG_SHADOW_ID].gameObject.SetActive (false);
					break;
				}
			}
		} 
	}
	
	/// <summary>
	/// Fills slots 1 to 3: gear, darker shadow and center cap. Start, end, red, big start and mid
	/// start gears also hide the background.
	/// </summary>
	void prepareCog ()
	{
		if (cogsTile.getTileType () == CogsTileType.TILE_GEAR_START
		    || cogsTile.getTileType () == CogsTileType.TILE_GEAR_END
		    || cogsTile.getTileType () == CogsTileType.TILE_GEAR_RED
		    || cogsTile.getTileType () == CogsTileType.TILE_GEAR_BIG_START
		    || cogsTile.getTileType () == CogsTileType.TILE_GEAR_MID_START) {
			sprite.gameObject.SetActive (false);
		}
		
		// End gears, pipe ends and big or mid starts get gold, red gears get red, and the rest get
		// gray.
		if (cogsTile.getTileType () == CogsTileType.TILE_GEAR_END
		    || CogsTileUtils.isPipeCogsEnd (cogsTile.getTileType ())
		    || cogsTile.getTileType () == CogsTileType.TILE_GEAR_BIG_START
		    || cogsTile.getTileType () == CogsTileType.TILE_GEAR_MID_START) {
			prepareAddSprite (COG_ID, CogsSprites.CGS_GEAR_GOLD);
		} else if (cogsTile.getTileType () == CogsTileType.TILE_GEAR_RED) {
			prepareAddSprite (COG_ID, CogsSprites.CGS_GEAR_RED);
		} else {
			prepareAddSprite (COG_ID, CogsSprites.CGS_GEAR_GRAY);
		}
		
		
		prepareAddSprite (COG_SHADOW_ID, CogsSprites.CGS_GEAR_GRAY);
		sprites [COG_SHADOW_ID].color = U3dColors.DARK_GRAY;
		// The shadow is offset by (0.03, -0.03) at slot 1 depth, -0.2, so it sits behind the gear
		// in slot 2 at -0.3 and the cap in slot 3 at -0.4.
		sprites [COG_SHADOW_ID].transform.localPosition = new Vector3 (0.03f, -0.03f, getDepthForId (COG_SHADOW_ID));
		
		prepareAddSprite (COG_TOP_ID, CogsSprites.CGS_GEAR_CENTER);
	}
	
	/// <summary>
	/// Pipe on slot 0 with the background shown; preparePipeBorder below does the same but hides
	/// the background.
	/// </summary>
	void preparePipe (string spriteName)
	{
		sprite.gameObject.SetActive (true);
		prepareAddSprite (PIPE_ID, spriteName);
	}
	
	void preparePipeBorder (string spriteName)
	{
		sprite.gameObject.SetActive (false);
		prepareAddSprite (PIPE_ID, spriteName);
	}

	/// <summary>
	/// Mirror or blocker image on slot 0, plus a hidden turn sprite on slot 9, which
	/// updateLaserTurn shows when the tile is powered.
	/// </summary>
	void prepareLaserWorker (string spriteName)
	{
		sprite.gameObject.SetActive (false);
		prepareAddSprite (PIPE_ID, spriteName);
		prepareAddSprite (LASER_SOURCE_ID_3, CogsSprites.CGS_LASER_RED_NE);
		sprites [LASER_SOURCE_ID_3].gameObject.SetActive (false);
		prepareLasers ();
	}
	
	/// <summary>
	/// Source or gate: the "off" image goes on slot 8 and the "on" image on slot 9, both turned by
	/// rotation. The turn must come after prepareAddSprite because that call resets rotation. For
	/// gates, updateVisual then shows slot 9 only while the tile is powered.
	/// </summary>
	void prepareLaserBorder (string offSpriteName, string onSpriteName, float rotation)
	{
		sprite.gameObject.SetActive (false);
		prepareAddSprite (LASER_SOURCE_ID_2, offSpriteName);
		prepareAddSprite (LASER_SOURCE_ID_3, onSpriteName);
		sprites [LASER_SOURCE_ID_2].transform.Rotate (Vector3.forward, rotation, Space.World);
		sprites [LASER_SOURCE_ID_3].transform.Rotate (Vector3.forward, rotation, Space.World);
		prepareLasers ();
	}

	/// <summary>
	/// Loads all four beam slots with the red beam image and hides them until updateLaser shows
	/// them.
	/// </summary>
	void prepareLasers()
	{
		prepareAddSprite (LASER_N, CogsSprites.CGS_LASER_RED_H);
		sprites [LASER_N].gameObject.SetActive (false);
		prepareAddSprite (LASER_S, CogsSprites.CGS_LASER_RED_H);
		sprites [LASER_S].gameObject.SetActive (false);
		prepareAddSprite (LASER_E, CogsSprites.CGS_LASER_RED_H);
		sprites [LASER_E].gameObject.SetActive (false);
		prepareAddSprite (LASER_W, CogsSprites.CGS_LASER_RED_H);
		sprites [LASER_W].gameObject.SetActive (false);
	}
	
	/// <summary>
	/// Fully resets a slot's image, colour, scale, rotation and position, so any custom transform
	/// must be applied after this call.
	/// </summary>
	void prepareAddSprite (int id, string spriteName)
	{
		sprites [id].SetSprite (spriteName);
		sprites [id].color = U3dColors.WHITE;
		sprites [id].gameObject.SetActive (true);
		sprites[id].scale = CogsProperties.TILE_SCALE * Vector3.one;
		sprites[id].transform.localRotation = Quaternion.identity;
		sprites[id].transform.localScale = Vector3.one;
		sprites [id].transform.localPosition = new Vector3 (0, 0, getDepthForId (id));
	}

	/// <summary>
	/// Higher slots get more negative z: slot 0 at -0.1 and slot 9 at -1.0.
	/// </summary>
	float getDepthForId (int id)
	{
		return -0.1f - 0.1f * id;
	}
}
