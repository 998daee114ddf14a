/// <summary>
/// Names menu, levels and game states, each preceded by a SHOW_ state.
/// </summary>
public enum MenuState
{
	SHOW_MENU,
	MENU,
	SHOW_LEVELS,
	LEVELS,
	SHOW_GAME,
	GAME,
}
