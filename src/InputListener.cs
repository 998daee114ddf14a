using UnityEngine;

/// <summary>
/// Gets one call per frame in priority order; call InputEvent.consume to stop lower listeners.
/// </summary>
public interface InputListener {

	void processInput();
}
