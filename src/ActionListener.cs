using UnityEngine;

/// <summary>
/// Receives Action messages; GameModule gives an empty default handler.
/// Implementers get one Action value per call, covering both menu and game commands.
/// </summary>
public interface ActionListener {
	void processAction(Action action);
}
