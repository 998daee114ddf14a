using UnityEngine;

/// <summary>
/// The message passed to ActionListener.processAction: what a button asks for.
/// </summary>
public enum Action
{
	/// <summary>
	/// BUTTON_BLOCKER is first, so it is value 0 and the default Action.
	/// </summary>
	BUTTON_BLOCKER,
	
	START,
	SHOW_LEVELS,
	
	PAUSE,
	RESUME,
	MENU,
	RESTART,
	
	CHOOSE_LEVEL,
	NEXT_LEVEL,
	
	EXIT,
	
	MUSIC_ON_OFF,
	SHARE,
	RATE,
	MORE_GAMES,
	
	SLOT_1,
	
	TILE_SELECTED,
	
}
