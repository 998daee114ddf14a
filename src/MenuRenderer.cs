using UnityEngine;

/// <summary>
/// Base of the menu widgets: made and built under a parent, and told the actions of its buttons.
/// </summary>
public class MenuRenderer : MonoBehaviour, ActionListener
{
	public MenuState menuState = MenuState.MENU;

	public static T CreateMenuWidget<T>(Transform parent) where T : MenuRenderer
	{
		T widget = U3dUtils.createScriptedObject<T>(parent, typeof(T).Name);
		widget.BuildMenuWidget();
		return widget;
	}

	protected virtual void BuildMenuWidget()
	{
	}

	public virtual void processAction(Action action)
	{
	}
}
