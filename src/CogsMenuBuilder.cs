/*
 * Static builders assemble the tk2d sprites, text meshes and buttons for the start menu, the level
 * list and the in-game top bar, parenting them under the menu, levels or game root taken from the
 * renderer. Most buttons get the renderer as action listener, so their clicks reach it as Action
 * values, and several widgets (gold gear and shadow, completion lamps, pause and menu buttons,
 * level and score meshes) are stored in the renderer's public fields. createSlidePanel builds one
 * createLevelListButton per level, fills the caller's list with them and registers the panel with
 * GameMaster for input. Completion labels start as "100%" and turn gold when a DataStore flag is
 * set.
 */
using UnityEngine;
using System.Collections.Generic;

public class CogsMenuBuilder
{
	/*
	 * Menu Screen
	 */
	
	public static void createAppExitButton(CogsMenuRenderer cogsMenuRenderer)
	{
		// create static EXIT icon button
		Tk2dButton button = Tk2dUtils.createSlicedIconButton(cogsMenuRenderer.getMenuRoot().transform, Tk2dUtils.createSlicedSprite(null, Tk2dButton.DEFAULT_BUTTON_BACK, new Vector2(100,100)), Tk2dUtils.createSprite(null, CogsSprites.ICON_BACK), Action.EXIT);
		button.SetXYPosition(-10,10);
		button.SetZPosition(-10.1f);
		// Registering the renderer routes the EXIT action to it; no other listener is added to
		// this button here.
		button.AddActionListener(cogsMenuRenderer);
	}
	
	public static void createMenuPanel(CogsMenuRenderer menuRenderer)
	{
		/* Title */
		
		tk2dCameraAnchor titleFrameAnchor = Tk2dUtils.createCameraAnchor(menuRenderer.getMenuRoot().transform, tk2dBaseSprite.Anchor.UpperCenter, new Vector2(0,-90));
		// The frame hangs from a camera anchor at the top centre, so it follows that screen edge
		// rather than the root's origin.
		tk2dSlicedSprite titleFrame = Tk2dUtils.createSlicedSprite(titleFrameAnchor.transform, CogsSprites.TITLE_FRAME, new Vector3(600,120), -0.1f);
		titleFrame.SetBorder(0.4f, 0.1f, 0.4f, 0.1f);
		
		tk2dTextMesh cgsbox = Tk2dUtils.createTextMesh(titleFrame.transform, CogsProperties.COGS_TITLE, U3dColors.GOLDISH_TXT, -0.2f);
		cgsbox.scale = 1 * Vector3.one;

		// Depths inside the title frame stack as frame -0.1, shadow -0.12, gear -0.15, centre cap
		// -0.17 and title text -0.2, so each later layer is nearer the camera than the one before.
		menuRenderer.goldMenuGear = Tk2dUtils.createSprite(titleFrame.transform, CogsSprites.CGS_GEAR_GOLD, Color.white, -0.15f);
		// The gear sits at x = -2 + 0.79 = -1.21 in frame space, left of the centred title.
		U3dUtils.setLocalPosition(menuRenderer.goldMenuGear.transform, -2 + 0.79f, 0);
		menuRenderer.goldMenuGear.transform.localScale = 0.7f * Vector3.one;
		
		tk2dSprite gearCenter = Tk2dUtils.createSprite(titleFrame.transform, CogsSprites.CGS_GEAR_CENTER, Color.white, -0.17f);
		U3dUtils.setLocalPosition(gearCenter.transform, -2 + 0.79f, 0);
		gearCenter.transform.localScale = 0.7f * Vector3.one;
		
		// shadow of gear
		menuRenderer.goldMenuShadow = Tk2dUtils.createSprite(titleFrame.transform, CogsSprites.CGS_GEAR_GOLD, Color.black, -0.12f);
		// The shadow is the same gold gear sprite tinted black and shifted by (+0.05, -0.05) to
		// (-1.16, -0.05), giving a drop shadow down and to the right behind the gear.
		U3dUtils.setLocalPosition(menuRenderer.goldMenuShadow.transform, -2 + 0.84f, -0.05f);
		menuRenderer.goldMenuShadow.transform.localScale = 0.7f * Vector3.one;
		
		
		// One shared vertical shift for the play button, the music button and the tile grid, so
		// they move together when it changes.
		float offset = 1;
		
		/*  Menu Levels Button */
		
		tk2dTextMesh levelLabel = Tk2dUtils.createTextMesh(null, CogsProperties.TEXT_PLAY, ResourceManager.getDefaultFont(), Color.white, Tk2dUtils.getLayerForTransform(null));
		tk2dSlicedSprite levelButtonSprite = Tk2dUtils.createSlicedSprite(null, CogsSprites.UI_START_BACK, new Vector2(300,100));
		Tk2dButton levelButton = Tk2dUtils.createSlicedButton(menuRenderer.getMenuRoot().transform, levelButtonSprite, Action.SHOW_LEVELS);
		levelLabel.transform.parent = levelButtonSprite.transform;
		levelLabel.transform.localPosition = new Vector3(0,0,-0.1f);
		levelLabel.scale = CogsProperties.FONT_MEDIUM_SCALE;
		levelButton.AddActionListener(menuRenderer);
		// With offset 1 the play button lands at y = -1 + 1 = 0.
		U3dUtils.setLocalPosition(levelButton.transform, 0, -1 + offset);
		
		
		/* Music Button */

		tk2dSprite musicIcon = Tk2dUtils.createSprite(null, CogsSprites.ICON_MUSIC_ON);
		musicIcon.color = U3dColors.GREEN;
		
		Tk2dButton musicButton = Tk2dUtils.createSlicedIconButton(menuRenderer.getMenuRoot().transform, Tk2dUtils.createSlicedSprite(null, Tk2dButton.DEFAULT_BUTTON_BACK, new Vector2(100,100)), musicIcon, Action.MUSIC_ON_OFF);
		// With offset 1 the music button lands at (-1, -3).
		musicButton.SetXYPosition(-1,-4 + offset);
		musicButton.SetZPosition(-10.1f);
		musicButton.AddActionListener(menuRenderer);
		
		// complete button actions
		MusicButtonUpdater musicButtonUpdater = new MusicButtonUpdater(musicIcon);
		musicButton.AddActionListener(musicButtonUpdater);
		
		// grey cgs tiles 
		System.Random random = new System.Random(1);
		int ROWS = 7;
		int COLS = 5;
		for(int row = 0; row < ROWS; row++)
		{
			for(int col = 0; col < COLS; col++)
			{
				tk2dSprite grayTile = Tk2dUtils.createSprite(menuRenderer.getMenuRoot().transform, CogsSprites.GRAY_TILE, new Color(1,1,1, 0.3f + 0.2f * (float) random.NextDouble()), -0.1f);
				grayTile.transform.localScale = 0.39f * Vector3.one;
				// Columns give x = -2..2 and rows give y = 1 - row + 1, from 2 down to -4, so 35
				// tiles form a 5 by 7 grid; the play button at (0, 0) and the music button at (-1,
				// -3) both sit on grid cells.
				U3dUtils.setPosition(grayTile.transform, (-2 + col), 1 - row + offset);
			}
		}
	}
	
	public static GameObject createTopPanel(CogsMenuRenderer cogsMenuRenderer)
	{
		// Anchored to the top centre of the levels root, 65 down from the edge.
		tk2dCameraAnchor titleFrameAnchor = Tk2dUtils.createCameraAnchor(cogsMenuRenderer.getLevelsRoot().transform, tk2dBaseSprite.Anchor.UpperCenter, new Vector2(0,-65));
		
		// The top frame is a 1500 by 150 button carrying Action.BUTTON_BLOCKER, put into the
		// blocked state and tinted, rather than a plain sprite.
		Tk2dButton topPanel = Tk2dUtils.createSlicedButton(titleFrameAnchor.transform, Tk2dUtils.createSlicedSprite(null, CogsSprites.TITLE_FRAME, new Vector2(1500,150)), Action.BUTTON_BLOCKER);
		topPanel.SetBlocked(true);
		topPanel.GetBaseSprite().color = U3dColors.THREE_QUARTER_LIGHT;
		topPanel.SetZPosition(-10);
		
		// Parented to the top panel, so the back button moves with it; it sends Action.MENU.
		Tk2dButton levelsMenuButton = Tk2dUtils.createSlicedIconButton(topPanel.transform, Tk2dUtils.createSlicedSprite(null, Tk2dButton.DEFAULT_BUTTON_BACK, new Vector2(100,100)), Tk2dUtils.createSprite(null, CogsSprites.ICON_BACK), Action.MENU);
		levelsMenuButton.SetXYPosition(-2.6f, 0);
		levelsMenuButton.SetZPosition(-10.1f);
		levelsMenuButton.AddActionListener(cogsMenuRenderer);

		// The panel's GameObject is returned so callers can pass it as the topAnchor parent for
		// the label builders below.
		return topPanel.gameObject;
	}
	
	public static tk2dTextMesh createLevelsLabel(MenuRenderer menuRenderer, GameObject topAnchor)
	{
		tk2dSlicedSprite levelLabelBack = Tk2dUtils.createSlicedSprite(topAnchor.transform, CogsSprites.TITLE_FRAME, new Vector3(250, 100), -10.1f); // scale base in 100
		levelLabelBack.SetBorder(0.4f, 0.1f, 0.4f, 0.1f);
		
		// The heading sits at y 0.2 and the percentage at y -0.2, stacked inside the 250 by 100
		// frame; only the percentage mesh is returned.
		tk2dTextMesh levelLabel = Tk2dUtils.createTextMesh(levelLabelBack.transform, CogsProperties.TEXT_LEVELS, ResourceManager.getDefaultFont(), U3dColors.GOLDISH_TXT, Tk2dUtils.getLayerForTransform(levelLabelBack.transform));
		levelLabel.scale = CogsProperties.FONT_SMALL_SCALE;
		levelLabel.transform.localPosition = new Vector3(0, 0.2f, -0.1f);
		
		tk2dTextMesh completedPercentLabel = Tk2dUtils.createTextMesh(levelLabelBack.transform, "100%");
		completedPercentLabel.scale = CogsProperties.FONT_SMALLER_SCALE;
		completedPercentLabel.transform.localPosition = new Vector3(0, -0.2f, -0.1f);
		
		// Gold only when the levels-completed flag is stored; otherwise the mesh keeps the colour
		// createTextMesh gives it.
		if(DataStore.getFlag(CogsProperties.KEY_LEVELS_COMPLETED))
		{
			completedPercentLabel.color = U3dColors.GOLDISH_TXT;
		}
		
		return completedPercentLabel;
	}
	
	public static tk2dTextMesh createCogsCompleteLabel(CogsMenuRenderer menuRenderer, GameObject topAnchor)
	{
		float scale = 0.5f;
		
		// The sliced size is divided by the scale and the sprite is then scaled by it: (170, 50) /
		// 0.5 = (340, 100) pixels shown at half size, so it covers 170 by 50 while the borders are
		// sliced at double resolution.
		tk2dSlicedSprite completedPanelBack = Tk2dUtils.createSlicedSprite(topAnchor.transform, CogsSprites.UI_METAL_PANEL, new Vector3(170, 50)/scale, -10.2f); // scale base in 100
		completedPanelBack.scale = scale * Vector3.one;
		completedPanelBack.SetBorder(0.4f, 0.4f, 0.4f, 0.4f);
		U3dUtils.setPosition(completedPanelBack.transform, 2.2f, -0.3f);
		
		tk2dTextMesh completedPercentLabel = Tk2dUtils.createTextMesh(completedPanelBack.transform, "100%");
		completedPercentLabel.scale = CogsProperties.FONT_VERY_SMALL_SCALE;
		completedPercentLabel.anchor = TextAnchor.MiddleCenter;
		completedPercentLabel.transform.localPosition = new Vector3(0, 0.0f, -0.1f);
		
		// Turns gold only under the stars-completed flag, independent of the levels flag used by
		// createLevelsLabel.
		if(DataStore.getFlag(CogsProperties.KEY_STARS_COMPLETED))
		{
			completedPercentLabel.color = U3dColors.GOLDISH_TXT;
		}
		
		// Each call replaces the renderer's lamp array with three new flashers.
		menuRenderer.lampCompleted = new Tk2dBulbFlasher[3];
		
		float width= 0.5f;
		float offsetMid = 0.5f;
		for (int i = 0; i < menuRenderer.lampCompleted.Length; i++) 
		{
			menuRenderer.lampCompleted[i] = Tk2dBulbFlasher.createBulbFlasher(completedPanelBack.transform);
			// Lamp x positions are -0.5 + i * 0.5, giving -0.5, 0 and 0.5 along the top at y 0.5,
			// in the half-scaled panel's local space.
			menuRenderer.lampCompleted[i].transform.localPosition = new Vector3(-width+(i*offsetMid), 0.5f, 0);
			// The dark bulb at z 0.1 lies behind the light bulb at z 0.05, so the light bulb draws
			// over it when shown.
			menuRenderer.lampCompleted[i].bulbDark.transform.localPosition = new Vector3(0,0, 0.1f);
			menuRenderer.lampCompleted[i].bulbLight.transform.localPosition = new Vector3(0,0, 0.05f);
			menuRenderer.lampCompleted[i].transform.localScale = 0.5f * Vector3.one;
		}

		return completedPercentLabel;
	}
	
	public static U3dSlidePanel createSlidePanel(CogsMenuRenderer menuRenderer, List<Tk2dLevelButton> levelButtonList)
	{
		/* Move List */
		
		U3dSlidePanel slidePanel = U3dSlidePanel.createSlidePanel(menuRenderer.getLevelsRoot().transform);
		
		// set position and dimension 
		Vector3 dimension = Camera.main.GetComponent<tk2dCamera>().ScreenExtents.size;
		// The touch area loses the top panel's height and its centre moves down by half of it.
		// Example: a screen 10 high with a panel of 1.5 gives an area 8.5 high centred at -0.75,
		// spanning -5 to 3.5, so the strip under the top panel is excluded.
		dimension.y -= CogsProperties.TOP_PANEL_HEIGHT;
		slidePanel.setTouchArea(0.5f * CogsProperties.TOP_PANEL_HEIGHT * Vector3.down, dimension);
		
		// scrolling list properties
		slidePanel.setSlideType(U3dSlidePanel.SlideType.VERTICAL);
		
		// add components
		int LEVEL_MAX = CogsGameModule.MAX_LEVELS;
		
		// Level IDs are 1-based up to MAX_LEVELS inclusive; level n is placed at y = -n times the
		// button height, so level 1 starts one height below the origin.
		for(int levelID = 1; levelID <= LEVEL_MAX; levelID++)
		{
			// Built without a parent; addComponent gives it its place in the panel.
			Tk2dLevelButton levelButton = createLevelListButton(null, levelID);
			
			slidePanel.addComponent(levelButton.getButton().gameObject, new Vector3(0, -levelID * CogsProperties.LEVEL_BUTTON_DIMENSION.y , 0));
			levelButton.getButton().AddActionListener(menuRenderer);
			levelButtonList.Add(levelButton);
		}
		
		// The limits bracket the content edges. Example: MAX_LEVELS 3 and height 1 give a minimum
		// of -3.5, the bottom edge of the last button at -3, and a maximum of -0.5, the top edge
		// of the first button at -1.
		slidePanel.setMinMax(
			new Vector3(0, -LEVEL_MAX * CogsProperties.LEVEL_BUTTON_DIMENSION.y - 0.5f * CogsProperties.LEVEL_BUTTON_DIMENSION.y ,0), 
			new Vector3(0, 0.5f * CogsProperties.LEVEL_BUTTON_DIMENSION.y - 1 * CogsProperties.LEVEL_BUTTON_DIMENSION.y ,0)
		);

		// Called only after every button and both limits are set.
		slidePanel.initPosition();
		
		// Each call adds one more input registration with GameMaster.
		GameMaster.instance.AddInputListener(slidePanel);
	
		return slidePanel; 
	}
	
	/**
	 * Gameplay
	 */
	
	public static void buildGameUI(CogsMenuRenderer menuRenderer)
	{
		tk2dCameraAnchor topAnchor = Tk2dUtils.createCameraAnchor(menuRenderer.getGameRoot().transform, tk2dBaseSprite.Anchor.UpperCenter, new Vector2(0,-65));
		
		/* SETUP BUTTONS */
		
		/* Game Pause */
		menuRenderer.gamePauseButton = Tk2dUtils.createSlicedIconButton(topAnchor.transform, Tk2dUtils.createSlicedSprite(null, Tk2dButton.DEFAULT_BUTTON_BACK, new Vector2(100,100)), Tk2dUtils.createSprite(null, CogsSprites.ICON_PAUSE), Action.PAUSE);
		// Pause and the levels-menu button share the slot at (-2.6, 0); the menu button starts
		// hidden below, so only one of them shows.
		menuRenderer.gamePauseButton.SetXYPosition(-2.6f,0);
		menuRenderer.gamePauseButton.AddActionListener(menuRenderer);
		
		/* Game Show Levels */
		menuRenderer.gameMenuButton = Tk2dUtils.createSlicedIconButton(topAnchor.transform, Tk2dUtils.createSlicedSprite(null, Tk2dButton.DEFAULT_BUTTON_BACK, new Vector2(100,100)), Tk2dUtils.createSprite(null, CogsSprites.ICON_MENU), Action.SHOW_LEVELS);
		menuRenderer.gameMenuButton.SetXYPosition(-2.6f,0);
		menuRenderer.gameMenuButton.AddActionListener(menuRenderer);
		menuRenderer.gameMenuButton.gameObject.SetActive(false); // initilly it is hide
		
		/* Game Restart */
		Tk2dButton restartButton = Tk2dUtils.createSlicedIconButton(topAnchor.transform, Tk2dUtils.createSlicedSprite(null, Tk2dButton.DEFAULT_BUTTON_BACK, new Vector2(100,100)), Tk2dUtils.createSprite(null, CogsSprites.ICON_RESTART), Action.RESTART);
		restartButton.SetXYPosition(2.6f,0);
		restartButton.AddActionListener(menuRenderer);
		
		/* Game Level Indicators */
		menuRenderer.gameLevelBacksprite = Tk2dUtils.createSlicedSprite(topAnchor.transform, CogsSprites.TITLE_FRAME, new Vector3(320, 120), -1f); // scale base in 100
		menuRenderer.gameLevelBacksprite.SetBorder(0.4f, 0.1f, 0.4f, 0.1f);
		U3dUtils.setPosition(menuRenderer.gameLevelBacksprite.transform, 0,0);
		
		/* Level indicator */
		menuRenderer.levelMesh = Tk2dUtils.createTextMesh(topAnchor.transform, -2f);
		menuRenderer.levelMesh.scale = CogsProperties.FONT_VERY_SMALL_SCALE;
		menuRenderer.levelMesh.text = CogsProperties.TEXT_LEVEL;
		menuRenderer.levelMesh.color = U3dColors.GOLDISH_TXT;
		U3dUtils.setPosition(menuRenderer.levelMesh.transform, 0, 0.35f);
		
		/* Moves */
		menuRenderer.movesScore = Tk2dUtils.createTextMesh(topAnchor.transform, -2f);
		menuRenderer.movesScore.scale = CogsProperties.FONT_SMALL_SCALE;
		// The move count and best score start empty and are only placed here.
		menuRenderer.movesScore.text = string.Empty;
		U3dUtils.setPosition(menuRenderer.movesScore.transform, 0, 0);
		
		/* Best Moves Achieved */
		menuRenderer.bestScore = Tk2dUtils.createTextMesh(topAnchor.transform, -2f);
		menuRenderer.bestScore.color = U3dColors.GOLDISH_TXT;
		menuRenderer.bestScore.scale = CogsProperties.FONT_VERY_SMALL_SCALE;
		menuRenderer.bestScore.text = string.Empty;
		U3dUtils.setPosition(menuRenderer.bestScore.transform, 0, -0.35f);
	}
	
	/**
	 * Widgets
	 */
	
	public static Tk2dButton createMenuIconButton(Transform parent, string iconSprite, Action action)
	{
		// by default BACK
		string back = Tk2dButton.DEFAULT_BUTTON_BACK;
		
		// set back to NEXT 
		if(action == Action.NEXT_LEVEL)
		{
			back = CogsSprites.UI_START_BACK;
		}
		
		// set back to RESUME 
		if(action == Action.RESUME)
		{
			back = CogsSprites.UI_BUTTON_GREEN;
		}

		// The back sprite is chosen by action: NEXT_LEVEL gets the start back, RESUME the green
		// back at double width (200 by 100), and every other action the default 100 by 100 back.
		tk2dSlicedSprite sprite = Tk2dUtils.createSlicedSprite(null, back, new Vector2(action==Action.RESUME?200:100,100));
		Tk2dButton button = Tk2dUtils.createSlicedButton(parent, sprite, action);
		
		tk2dSprite icon = Tk2dUtils.createSprite(null, iconSprite);
		// Parented to the back sprite at local z -0.1, so the icon follows the button and draws in
		// front of it.
		icon.transform.parent = sprite.transform;
		icon.transform.localPosition = new Vector3(0,0,-0.1f);
		icon.scale = 1 * Vector3.one;

		return button;
	}
	
	public static Tk2dLevelButton createLevelListButton(Transform parent, int level)
	{
		Vector2 dimension = CogsProperties.LEVEL_BUTTON_DIMENSION;
		
		// The button dimension is in world units, while sliced sprites take pixels at 100 per
		// unit, hence the division by DIMENSION_TO_WORLDSPACE.
		tk2dSlicedSprite sprite = Tk2dUtils.createSlicedSprite(null, CogsSprites.UI_BUTTON_BACK, dimension/Tk2dUtils.DIMENSION_TO_WORLDSPACE);
		Tk2dButton button = Tk2dUtils.createSlicedButton(parent, sprite, Action.CHOOSE_LEVEL);
		// The level number travels with the CHOOSE_LEVEL action, so one listener can serve every
		// list button.
		button.SetParam(level);
		
		tk2dTextMesh levelLabel = Tk2dUtils.createTextMesh(sprite.transform);
		// Right-anchored at -0.32 of the width, so longer numbers grow leftward from a fixed edge.
		levelLabel.transform.localPosition = new Vector3(-0.32f * dimension.x, 0, -0.1f);
		levelLabel.anchor = TextAnchor.MiddleRight;
		levelLabel.scale = CogsProperties.FONT_SMALL_SCALE;
		levelLabel.text = level.ToString();
		
		Tk2dLevelButton levelButton = new Tk2dLevelButton(button);
		levelButton.level = level;
		
		// moves score 
		float back_y = -0.35f;
		levelButton.movesSpriteBack = Tk2dUtils.createSlicedSprite(sprite.transform, CogsSprites.UI_METAL_PANEL, new Vector3(500, 80)); // scale base in 100
		levelButton.movesSpriteBack.scale = 0.5f * Vector3.one;
		levelButton.movesSpriteBack.transform.localPosition = new Vector3(0.25f * dimension.x, back_y,-0.3f);
		levelButton.movesSpriteBack.color = U3dColors.DARK_GRAY;
		levelButton.movesSpriteBack.SetBorder(0.4f, 0.4f, 0.4f, 0.4f);
		
		levelButton.movesLabelTextMesh = Tk2dUtils.createTextMesh(sprite.transform);
		// The "MOVES: " label is left-anchored at 0.08 of the width and the value right-anchored
		// at 0.43, so the two sit at opposite ends of the dark strip on the lower row at y -0.35.
		levelButton.movesLabelTextMesh.transform.localPosition = new Vector3(0.08f * dimension.x, back_y,-0.4f);
		levelButton.movesLabelTextMesh.anchor = TextAnchor.MiddleLeft;
		levelButton.movesLabelTextMesh.scale = CogsProperties.FONT_VERY_SMALL_SCALE;
		levelButton.movesLabelTextMesh.text = "MOVES: ";
		
		levelButton.movesTextMesh = Tk2dUtils.createTextMesh(sprite.transform);
		levelButton.movesTextMesh.transform.localPosition = new Vector3(0.43f * dimension.x, back_y,-0.4f);
		levelButton.movesTextMesh.anchor = TextAnchor.MiddleRight;
		levelButton.movesTextMesh.scale = CogsProperties.FONT_VERY_SMALL_SCALE;
		levelButton.movesTextMesh.text = string.Empty;
		
		// The three lamps go at x = 0.55, 1.35 and 2.15 on y 0.15; gray off-lamps at z -0.1 sit
		// behind lit lamps at z -0.2 in the same spots.
		float offset = 0.55f;
		float diff = 0.8f;
		float scale = 0.7f;
		float min_y = 0.15f;
		
		// gem back 
		levelButton.gemBack = new tk2dSprite[3];
		
		levelButton.gemBack[0] = Tk2dUtils.createSprite(sprite.transform, CogsSprites.CGS_STAR_LAMP_OFF);
		levelButton.gemBack[0].transform.localPosition = new Vector3(offset, min_y, -0.1f);
		levelButton.gemBack[0].scale = scale * Vector3.one;
		levelButton.gemBack[0].color = U3dColors.LIGHT_GRAY;
		
		levelButton.gemBack[1] = Tk2dUtils.createSprite(sprite.transform, CogsSprites.CGS_STAR_LAMP_OFF);
		levelButton.gemBack[1].transform.localPosition = new Vector3(offset + diff, min_y, -0.1f);
		levelButton.gemBack[1].scale = scale * Vector3.one;
		levelButton.gemBack[1].color = U3dColors.LIGHT_GRAY;
		
		levelButton.gemBack[2] = Tk2dUtils.createSprite(sprite.transform, CogsSprites.CGS_STAR_LAMP_OFF);
		levelButton.gemBack[2].transform.localPosition = new Vector3(offset + 2 * diff, min_y, -0.1f);
		levelButton.gemBack[2].scale = scale * Vector3.one;
		levelButton.gemBack[2].color = U3dColors.LIGHT_GRAY;
		
		// gems 
		levelButton.gems = new tk2dSprite[3];
		
		levelButton.gems[0] = Tk2dUtils.createSprite(sprite.transform, CogsSprites.CGS_STAR_LAMP_ON);
		levelButton.gems[0].transform.localPosition = new Vector3(offset, min_y, -0.2f);
		levelButton.gems[0].scale = scale * Vector3.one;
		
		levelButton.gems[1] = Tk2dUtils.createSprite(sprite.transform, CogsSprites.CGS_STAR_LAMP_ON);
		levelButton.gems[1].transform.localPosition = new Vector3(offset + diff, min_y, -0.2f);
		levelButton.gems[1].scale = scale * Vector3.one;
		
		levelButton.gems[2] = Tk2dUtils.createSprite(sprite.transform, CogsSprites.CGS_STAR_LAMP_ON);
		levelButton.gems[2].transform.localPosition = new Vector3(offset + 2 * diff, min_y, -0.2f);
		levelButton.gems[2].scale = scale * Vector3.one;
		
		// locked
		levelButton.locked = Tk2dUtils.createSprite(sprite.transform, CogsSprites.ICON_LOCKED);
		// The lock is centred on the middle lamp at x 1.35, y 0, and at z -0.3 draws in front of
		// all six lamp sprites.
		levelButton.locked.transform.localPosition = new Vector3(offset + diff, 0, -0.3f);
		levelButton.locked.scale = Vector3.one;

		
		// Even levels get -0.7 and odd ones -0.9, so gears on consecutive rows alternate left and
		// right; level 2 gives -0.7, level 3 gives -0.9.
		float gearOffset = -0.8f + ((level % 2 == 0) ? 0.1f: -0.1f);
		
		// background gear
		levelButton.gearShadow = Tk2dUtils.createSprite(sprite.transform, CogsSprites.CGS_GEAR_GRAY, U3dColors.DARK_GRAY, Tk2dUtils.getLayerForTransform(sprite.transform));
		levelButton.gearShadow.transform.localPosition = new Vector3(gearOffset, 0, -0.3f);
		levelButton.gearShadow.scale = 0.95f * Vector3.one;
		
		// default gear colors. 
		levelButton.gear = Tk2dUtils.createSprite(sprite.transform, DataStore.getFlag(CogsProperties.KEY_LEVELS_COMPLETED) ? CogsSprites.CGS_GEAR_GOLD : CogsSprites.CGS_GEAR_GRAY);
		// The gear is shifted 0.05 left of its shadow and drawn in front at z -0.4, with the
		// centre cap at -0.5 above it.
		levelButton.gear.transform.localPosition = new Vector3(gearOffset - 0.05f, 0, -0.4f);
		levelButton.gear.scale = 0.95f * Vector3.one;
		
		levelButton.gearTop = Tk2dUtils.createSprite(sprite.transform, CogsSprites.CGS_GEAR_CENTER);
		levelButton.gearTop.transform.localPosition = new Vector3(gearOffset - 0.05f, 0, -0.5f);
		levelButton.gearTop.scale = 0.95f * Vector3.one;

		return levelButton;
	}
}
