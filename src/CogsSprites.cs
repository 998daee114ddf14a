/*
 * Holds the sprite names used across the UI and the gear, pipe, laser and mirror game pieces, plus
 * the resource paths for the sprite atlases and the font. Everything is static, so the class is
 * only a lookup table. getGearBigSprite turns a CogsTileType into one of the numbered big or mid
 * gear names. All the fields are public, static and not readonly, so any code can reassign one at
 * runtime; later reads, including those in the switch, then return the new name.
 */
using UnityEngine;

/// <summary>
/// Holds no instance state; every member is static.
/// </summary>
public class CogsSprites
{
	// The sprite names for the icons on the buttons.
	public static string ICON_MUSIC_ON = "musicOn";
	/// <summary>
	/// Pairs with ICON_MUSIC_ON: one name for each state of the music toggle.
	/// </summary>
	public static string ICON_MUSIC_OFF = "musicOff";

	// UI buttons et al
    public static string UI_WHITE_BOX = "whiteBox";     // the container of the blue board
    public static string UI_BUTTON_BACK = "stoneClear";
    /// <summary>
    /// UI_START_BACK and UI_STONE_BACK name two separate button backgrounds that can be chosen per
    /// button.
    /// </summary>
    public static string UI_START_BACK = "buttonGold";
    public static string UI_STONE_BACK = "buttonStone";
    public static string UI_METAL_PANEL = "ui_metal_panel";     // basuc ui background
    public static string UI_BUTTON_GREEN = "button_green";
    public static string UI_BUTTON_BLUE = "button_blue";

    public static string MENU_BACK = "woodBack";            // The greenish background at the main menu
    /// <summary>
    /// Shares the value "blueClear" with PANEL_BACK, so both point at the same sprite.
    /// </summary>
    public static string TOP_PANEL = "blueClear";           // The small metal panel at the top of the game scenes
    public static string TITLE_FRAME = "titleFrame";        // Large section with the title in the choosers
    public static string GRAY_TILE = "grayTile0";        // used in chooser background

    /// <summary>
    /// Has the same string as TOP_PANEL but is a separate field, so reassigning one leaves the
    /// other unchanged.
    /// </summary>
    public static string PANEL_BACK = "blueClear";
    public static string TILE_METAL_CLEAR = "metalClear";

    // Pause Menu
    public static string ICON_PAUSE = "pause";
    /// <summary>
    /// The constant names and the sprite strings differ here ("white_arrow" and "right"), so search
    /// by the constant name, not by the string.
    /// </summary>
    public static string ICON_BACK = "white_arrow";
    public static string ICON_RESUME = "right";
    public static string ICON_MENU = "menuList";
    public static string ICON_RESTART = "restart";
    public static string ICON_LOCKED = "locked";
    public static string ICON_HOME = "home";
    public static string ICON_NEXT = "next";
    /// <summary>
    /// The sprite name ends in "2", so "share" alone will not find it.
    /// </summary>
    public static string ICON_SHARE = "share2";
    public static string ICON_STAR = "star";
    public static string ICON_GAMEPAD = "gamepad";


	// The sprite names for the game
	public static string CGS_GEAR_CENTER = "cgs_gear_center";
	public static string CGS_GEAR_GOLD = "cgs_gear_gold";
	public static string CGS_GEAR_RED = "cgs_gear_red";
	public static string CGS_GEAR_GOLD_SMALL = "cgs_gear_gold_small";
	public static string CGS_GEAR_GRAY = "cgs_gear_gray";
	public static string CGS_TILE = "cgs_tile";
	public static string CGS_WOOD_FRAME = "cgs_wood_frame";
	/// <summary>
	/// The diamond and its frame are separate sprites, so they can be drawn and swapped on their
	/// own.
	/// </summary>
	public static string CGS_RED_DIAMOND = "red_diamond";
	public static string CGS_RED_DIAMOND_FRAME = "red_diamond_frame";
	/// <summary>
	/// The lamp has an on and an off sprite; showing a state means picking one of the two names.
	/// </summary>
	public static string CGS_STAR_LAMP_ON = "star_lamp_on";
	public static string CGS_STAR_LAMP_OFF = "star_lamp_off";
	public static string CGS_TILE_METAL_PINS = "cgs_tile_metal_pins";
	public static string CGS_TILE_STONE = "cgs_tile_stone";
	public static string CGS_TILE_GRAY = "cgs_tile_gray";
	/// <summary>
	/// Horizontal and vertical forms of the double tile, matching the H and V mirror blockers
	/// below.
	/// </summary>
	public static string CGS_TILE_DOUBLE_H = "cgs_tile_double_h";
	public static string CGS_TILE_DOUBLE_V = "cgs_tile_double_v";
	public static string CGS_DOUBLE = "cgs_double";

	public static string CGS_PIPE_H = "cgs_pipe_h";
	public static string CGS_PIPE_V = "cgs_pipe_v";

	/// <summary>
	/// Corner pipes are named by the two compass sides they join, for example NE joins north and
	/// east.
	/// </summary>
	public static string CGS_PIPE_NE = "cgs_pipe_ne";
	public static string CGS_PIPE_NW = "cgs_pipe_nw";
	public static string CGS_PIPE_SE = "cgs_pipe_se";
	public static string CGS_PIPE_SW = "cgs_pipe_sw";

	public static string CGS_PIPE_EW = "cgs_pipe_ew";
	public static string CGS_PIPE_ES = "cgs_pipe_es";
	public static string CGS_PIPE_EN = "cgs_pipe_en";
	public static string CGS_PIPE_EE = "cgs_pipe_ee";

	/// <summary>
	/// One source pipe for each of the four directions; the gold pipes below follow the same
	/// N/S/E/W scheme.
	/// </summary>
	public static string CGS_PIPE_SRC_N = "cgs_pipe_src_n";
	public static string CGS_PIPE_SRC_S = "cgs_pipe_src_s";
	public static string CGS_PIPE_SRC_E = "cgs_pipe_src_e";
	public static string CGS_PIPE_SRC_W = "cgs_pipe_src_w";

	public static string CGS_PIPE_SEW = "cgs_pipe_sew";

	public static string CGS_PIPE_GOLD_N = "cgs_pipe_gold_n";
	public static string CGS_PIPE_GOLD_S = "cgs_pipe_gold_s";
	public static string CGS_PIPE_GOLD_E = "cgs_pipe_gold_e";
	public static string CGS_PIPE_GOLD_W = "cgs_pipe_gold_w";

	/// <summary>
	/// Every laser direction has an on and an off sprite, so changing a laser's state means
	/// swapping between the pair.
	/// </summary>
	public static string CGS_LASER_RED_ON_N = "laser_red_on_n";
	public static string CGS_LASER_RED_OFF_N = "laser_red_off_n";

	public static string CGS_LASER_RED_ON_S = "laser_red_on_s";
	public static string CGS_LASER_RED_OFF_S = "laser_red_off_s";

	public static string CGS_LASER_RED_ON_E = "laser_red_on_e";
	public static string CGS_LASER_RED_OFF_E = "laser_red_off_e";

	public static string CGS_LASER_RED_ON_W = "laser_red_on_w";
	public static string CGS_LASER_RED_OFF_W = "laser_red_off_w";

	/// <summary>
	/// Gates follow the same on/off pairing for each direction as the lasers above.
	/// </summary>
	public static string CGS_LASER_GATE_RED_ON_N = "gate_red_on_n";
	public static string CGS_LASER_GATE_RED_OFF_N = "gate_red_off_n";

	public static string CGS_LASER_GATE_RED_ON_S = "gate_red_on_s";
	public static string CGS_LASER_GATE_RED_OFF_S = "gate_red_off_s";

	public static string CGS_LASER_GATE_RED_ON_E = "gate_red_on_e";
	public static string CGS_LASER_GATE_RED_OFF_E = "gate_red_off_e";

	public static string CGS_LASER_GATE_RED_ON_W = "gate_red_on_w";
	public static string CGS_LASER_GATE_RED_OFF_W = "gate_red_off_w";

	public static string CGS_LASER_RED_H = "laser_red_h";
	public static string CGS_LASER_RED_NE = "laser_red_ne";

	/// <summary>
	/// All four mirror sprite names end in "3", which the sprite atlas must match exactly.
	/// </summary>
	public static string CGS_MIRROR_NE = "mirror_ne3";
	public static string CGS_MIRROR_NW = "mirror_nw3";
	public static string CGS_MIRROR_SE = "mirror_se3";
	public static string CGS_MIRROR_SW = "mirror_sw3";
	public static string CGS_MIRROR_BLOCKER = "mirror_blocker";
	public static string CGS_MIRROR_BLOCKER_DOUBLE_H = "mirror_double_h";
	public static string CGS_MIRROR_BLOCKER_DOUBLE_V = "mirror_double_v";

	/// <summary>
	/// These unnumbered big and mid gear names are not returned by getGearBigSprite, which uses
	/// only the numbered ones below.
	/// </summary>
	public static string CGS_GEAR_BIG = "cgs_gold_big";
	public static string CGS_GEAR_MID = "cgs_gold_mid";

	/// <summary>
	/// The numbered big gears skip 13; the switch below covers only the numbers declared here.
	/// </summary>
	public static string CGS_GEAR_BIG_1 = "cgs_gold_big_1";
	public static string CGS_GEAR_BIG_2 = "cgs_gold_big_2";
	public static string CGS_GEAR_BIG_3 = "cgs_gold_big_3";
	public static string CGS_GEAR_BIG_4 = "cgs_gold_big_4";
	public static string CGS_GEAR_BIG_5 = "cgs_gold_big_5";
	public static string CGS_GEAR_BIG_6 = "cgs_gold_big_6";
	public static string CGS_GEAR_BIG_7 = "cgs_gold_big_7";
	public static string CGS_GEAR_BIG_8 = "cgs_gold_big_8";
	public static string CGS_GEAR_BIG_9 = "cgs_gold_big_9";
	public static string CGS_GEAR_BIG_10 = "cgs_gold_big_10";
	public static string CGS_GEAR_BIG_11 = "cgs_gold_big_11";
	public static string CGS_GEAR_BIG_12 = "cgs_gold_big_12";
	public static string CGS_GEAR_BIG_14 = "cgs_gold_big_14";
	public static string CGS_GEAR_BIG_15 = "cgs_gold_big_15";
	public static string CGS_GEAR_BIG_16 = "cgs_gold_big_16";
	public static string CGS_GEAR_BIG_17 = "cgs_gold_big_17";
	public static string CGS_GEAR_BIG_18 = "cgs_gold_big_18";
	public static string CGS_GEAR_BIG_19 = "cgs_gold_big_19";
	public static string CGS_GEAR_BIG_20 = "cgs_gold_big_20";
	public static string CGS_GEAR_BIG_21 = "cgs_gold_big_21";
	public static string CGS_GEAR_BIG_22 = "cgs_gold_big_22";
	public static string CGS_GEAR_BIG_23 = "cgs_gold_big_23";
	public static string CGS_GEAR_BIG_24 = "cgs_gold_big_24";
	public static string CGS_GEAR_BIG_25 = "cgs_gold_big_25";

	/// <summary>
	/// The fields say MID but the sprite names use "med", for example CGS_GEAR_MID_1 is
	/// "cgs_gold_med_1".
	/// </summary>
	public static string CGS_GEAR_MID_1 = "cgs_gold_med_1";
	public static string CGS_GEAR_MID_2 = "cgs_gold_med_2";
	public static string CGS_GEAR_MID_3 = "cgs_gold_med_3";
	public static string CGS_GEAR_MID_4 = "cgs_gold_med_4";
	public static string CGS_GEAR_MID_5 = "cgs_gold_med_5";
	public static string CGS_GEAR_MID_6 = "cgs_gold_med_6";
	public static string CGS_GEAR_MID_7 = "cgs_gold_med_7";
	public static string CGS_GEAR_MID_8 = "cgs_gold_med_8";
	public static string CGS_GEAR_MID_9 = "cgs_gold_med_9";


	// Sprite collections to load it all
	public static string[] GetSpriteCollections() {
		// Short collection names, each turned into a full resource path by the loop below.
		string[] collections = new string[]{"Cogs","UIBackground","UICollection"};

		// Each name is repeated as folder and file, so "Cogs" becomes "atlas/Cogs/Cogs".
		for(int i = 0; i < collections.Length; i++){
			collections[i] = "atlas/" + collections[i] + "/" + collections[i];
		}
		// A new array is built on every call, so a caller may change it without touching later
		// results.
		return collections;
	}
	public static string GetFontCollections() {
		// Returns one path string, unlike GetSpriteCollections, which returns an array.
		return "fonts/RubikFontdata";
	}
		
	// get the sprite for a gear of a certain tile type. There is different versions for different sizes.
	public static string getGearBigSprite( CogsTileType tileType) {

		// Each case returns the field's current value at call time, not a fixed literal, so a
		// reassigned field changes what this returns.
		switch( tileType) {
        case CogsTileType.TILE_BIG_1:  return CGS_GEAR_BIG_1; 
		case CogsTileType.TILE_BIG_2:  return CGS_GEAR_BIG_2;
		case CogsTileType.TILE_BIG_3:  return CGS_GEAR_BIG_3;
		case CogsTileType.TILE_BIG_4:  return CGS_GEAR_BIG_4; 
		case CogsTileType.TILE_BIG_5:  return CGS_GEAR_BIG_5;
		case CogsTileType.TILE_BIG_6:  return CGS_GEAR_BIG_6;
		case CogsTileType.TILE_BIG_7:  return CGS_GEAR_BIG_7; 
		case CogsTileType.TILE_BIG_8:  return CGS_GEAR_BIG_8;
		case CogsTileType.TILE_BIG_9:  return CGS_GEAR_BIG_9;
		case CogsTileType.TILE_BIG_10:  return CGS_GEAR_BIG_10; 
		case CogsTileType.TILE_BIG_11:  return CGS_GEAR_BIG_11;
		case CogsTileType.TILE_BIG_12:  return CGS_GEAR_BIG_12;
		case CogsTileType.TILE_BIG_14:  return CGS_GEAR_BIG_14; 
		case CogsTileType.TILE_BIG_15:  return CGS_GEAR_BIG_15;
		case CogsTileType.TILE_BIG_16:  return CGS_GEAR_BIG_16; 
		case CogsTileType.TILE_BIG_17:  return CGS_GEAR_BIG_17;
		case CogsTileType.TILE_BIG_18:  return CGS_GEAR_BIG_18;
		case CogsTileType.TILE_BIG_19:  return CGS_GEAR_BIG_19;
		case CogsTileType.TILE_BIG_20:  return CGS_GEAR_BIG_20;
		case CogsTileType.TILE_BIG_21:  return CGS_GEAR_BIG_21;
		case CogsTileType.TILE_BIG_22:  return CGS_GEAR_BIG_22;
		case CogsTileType.TILE_BIG_23:  return CGS_GEAR_BIG_23;
		case CogsTileType.TILE_BIG_24:  return CGS_GEAR_BIG_24;
		case CogsTileType.TILE_BIG_25:  return CGS_GEAR_BIG_25;
        // The mid gears share this switch with the big gears, so one call covers both sizes.
        case CogsTileType.TILE_MID_1:  return CGS_GEAR_MID_1;
        case CogsTileType.TILE_MID_2:  return CGS_GEAR_MID_2;
        case CogsTileType.TILE_MID_3:  return CGS_GEAR_MID_3;
        case CogsTileType.TILE_MID_4:  return CGS_GEAR_MID_4;
        case CogsTileType.TILE_MID_5:  return CGS_GEAR_MID_5;
        case CogsTileType.TILE_MID_6:  return CGS_GEAR_MID_6;
        case CogsTileType.TILE_MID_7:  return CGS_GEAR_MID_7;
        case CogsTileType.TILE_MID_8:  return CGS_GEAR_MID_8;
        case CogsTileType.TILE_MID_9:  return CGS_GEAR_MID_9;
		}
		// Any tile type without a case above gets the gray gear name instead of null, so callers
		// always receive a name.
		return CGS_GEAR_GRAY;
	}

}
