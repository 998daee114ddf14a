using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A button over a sprite: a press and release inside its extents calls its action on each of its
/// listeners. GameMaster asks it for input each frame.
/// </summary>
public class Tk2dButton : MonoBehaviour, InputListener
{
	public static string DEFAULT_BUTTON_BACK = CogsSprites.UI_STONE_BACK;

	/// <summary>
	/// The param of the last button clicked, read by the listeners of its action.
	/// </summary>
	public static int pressedParam;

	private Action action;
	private int param;
	private Vector2 extends;
	private tk2dBaseSprite baseSprite;
	private bool blocked;
	private bool backSensitive;
	private bool pressed;
	private List<ActionListener> actionListeners = new List<ActionListener>();

	public void processInput()
	{
		if (!gameObject.activeInHierarchy)
			return;

		if (backSensitive && InputEvent.escape)
		{
			InputEvent.consume();
			fireAction();
			return;
		}

		bool inside = MathUtils.isInRect(InputEvent.primaryWorldPos, transform.position, extends);
		if (InputEvent.primaryInputPressed)
			pressed = inside;

		// A press that began on the button keeps the input until it is released.
		if (!pressed)
			return;

		InputEvent.consume();
		if (InputEvent.primaryInputReleased)
		{
			pressed = false;
			if (inside && !blocked)
				fireAction();
		}
	}

	private void fireAction()
	{
		pressedParam = param;
		CogsSounds.playCogsSound(CogsSounds.CogsSoundsEnum.COGS_BUTTON);
		for (int i = 0; i < actionListeners.Count; i++)
			actionListeners[i].processAction(action);
	}

	public void SetXYPosition(float x, float y)
	{
		U3dUtils.setLocalPosition(transform, x, y);
	}

	public void SetZPosition(float z)
	{
		transform.position = new Vector3(transform.position.x, transform.position.y, z);
	}

	/// <summary>
	/// Half the width and height, in world units.
	/// </summary>
	public void SetExtends(Vector2 extends)
	{
		this.extends = extends;
	}

	public void SetAction(Action action)
	{
		this.action = action;
	}

	public void SetBaseSprite(tk2dBaseSprite sprite)
	{
		baseSprite = sprite;
	}

	public tk2dBaseSprite GetBaseSprite()
	{
		return baseSprite;
	}

	public void SetParam(int param)
	{
		this.param = param;
	}

	public int GetParam()
	{
		return param;
	}

	/// <summary>
	/// A blocked button takes the presses inside it and does nothing.
	/// </summary>
	public void SetBlocked(bool blocked)
	{
		this.blocked = blocked;
	}

	/// <summary>
	/// A back-sensitive button also does its action on the device back key.
	/// </summary>
	public void SetBackSensitive(bool backSensitive)
	{
		this.backSensitive = backSensitive;
	}

	public void AddActionListener(ActionListener listener)
	{
		actionListeners.Add(listener);
	}
}
