/*
 * Named colours for the game's widgets and text, each kept in a static field that any code can
 * read or reassign.
 */
using UnityEngine;

public class U3dColors
{
	public static Color WHITE = new Color(1, 1, 1);
	public static Color GREEN = new Color(0.3f, 0.85f, 0.3f);
	public static Color LIGHT_GRAY = new Color(0.75f, 0.75f, 0.75f);
	public static Color DARK_GRAY = new Color(0.25f, 0.25f, 0.25f);
	/// <summary>
	/// Holds the same components as LIGHT_GRAY.
	/// </summary>
	public static Color THREE_QUARTER_LIGHT = new Color(0.75f, 0.75f, 0.75f);
	public static Color GOLDISH_TXT = new Color(1f, 0.82f, 0.4f);
	/// <summary>
	/// The fourth argument is alpha; the colours built from three arguments are opaque.
	/// </summary>
	public static Color BLACK_TRANSPARENT_5 = new Color(0, 0, 0, 0.5f);
	public static Color BLACK_TRANSPARENT_8 = new Color(0, 0, 0, 0.8f);
	public static Color TILE_BACK_TRANSPARENT = new Color(1, 1, 1, 0.3f);
	public static Color BACK_CUSTOM_COLOR_2 = new Color(0.55f, 0.45f, 0.35f);
}
