using UnityEngine;

/// <summary>
/// Empty message type passed to ActionListener.processAction.
/// </summary>
public class Action {

}
