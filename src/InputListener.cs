using UnityEngine;

/// <summary>
/// Gets one call per frame in priority order; call InputEvent.consume to stop lower listeners.
/// Takes no arguments, so each implementer reads input state on its own.
/// </summary>
public interface InputListener {

	void processInput();
}
