using UnityEngine;

/// <summary>
/// Receives Action messages; GameModule gives an empty default handler.
/// </summary>
public interface ActionListener {
	void processAction(Action action);
}
