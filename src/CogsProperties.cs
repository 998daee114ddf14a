/*
 * Shared tuning values and default UI strings for the cogs puzzle. The static Vector fields hold
 * layout sizes and font scales. The constants set timing, tile geometry, input thresholds and save
 * keys.
 */
using UnityEngine;

public class CogsProperties {

    public static Vector2 LEVEL_BUTTON_DIMENSION = new Vector2(5.5f, 1.2f);

    public static float TOP_PANEL_HEIGHT = 1.4f;

    /// <summary>
    /// Each font scale is uniform, so one factor applies on every axis; for example
    /// FONT_MEDIUM_SCALE is (0.7, 0.7, 0.7).
    /// </summary>
    public static Vector3 FONT_MEDIUM_SCALE = 0.7f * Vector3.one;
    public static Vector3 FONT_SMALL_SCALE = 0.55f * Vector3.one;
    public static Vector3 FONT_SMALLER_SCALE = 0.5f * Vector3.one;
    public static Vector3 FONT_VERY_SMALL_SCALE = 0.4f * Vector3.one;

    /*
     * logic
     */
    public const int STEAM_PARTICLE = 0;

    public const float GEAR_SCALE = 0.95f;

    /**
	 * in seconds
	 */
    public const float COMPLETE_DELAY = 1.5f;

    public const float TILE_SCALE = 0.7f;
    /**
     * Size of tile on tilemap, in scene
     */
    public const float TILE_DIMENSION = CogsMapLoader.DIMENSION;

    /**
     * y pagout on tilemap picture
     */
    public const float Y_OFFSET = -0.7f;

    public const float TILE_DELAY = 0.03f;

    public const float TILE_DT_MOVE = 20f;

    /// <summary>
    /// Degrees per second. CogsTile multiplies it by frame time, so a 0.02 second frame turns a
    /// powered gear 2 degrees.
    /// </summary>
    public const float ROTATE_SPEED = 100;

    public const float COMPLETE_AMOUNT_SPEED = 1;


    /*
	 * INPUT
	 */
    public const float MIN_INPUT_DRAG_AMOUNT = 0.2f;

    public const string KEY_LEVELS_COMPLETED = "levels_complete";
    public const string KEY_STARS_COMPLETED = "stars_complete";

    /*
	 * TEXTS defaults
	 */
    public const string COGS_TITLE = "C      GS BOX";
    public const string TEXT_PLAY = "PLAY";
    public const string TEXT_BEST = "BEST";
    public const string TEXT_MOVES = "MOVES";

    public const string TEXT_PAUSE = "PAUSE";
    public const string TEXT_RESUME = "RESUME";
    public const string TEXT_MENU = "MENU";
    public const string TEXT_RESTART = "RESTART";


    public const string TEXT_LEVEL = "LEVEL";
    public const string TEXT_LEVELS = "LEVELS";

    public const string TEXT_LEVEL_COMPLETE = "LEVEL COMPLETE";
    public const string TEXT_WELL_DONE = "WELL DONE";

    public const string TEXT_LOADING = "LOADING";
}
