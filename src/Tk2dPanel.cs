using UnityEngine;
using System.Collections.Generic;

public class Tk2dPanel : MonoBehaviour, ActionListener {
	
	// items to display on panel
	public GameObject buttonsRoot;
	public GameObject titleRoot;
	public tk2dSprite fadeSprite;
	private bool modal;
	
	// list of buttons/inputListeners
	public List<Tk2dButton> buttonList = new List<Tk2dButton>();
	public List<InputListener> inputListenerList = new List<InputListener>();

	public void showModal(bool fadeBack, bool pause)
	// show this panel as a modal one, with other active UI items disabled
	{
		modal = true;

		GameMaster.instance.SetModalPanel(gameObject, inputListenerList);

		fadeSprite.gameObject.SetActive(fadeBack);

		gameObject.SetActive(true);
	}

	public void hide() 
	// hide the panel 
	{
		// Only panels opened through showModal were registered with GameMaster, so only they
		// release it. Clearing modal keeps a repeated hide from calling HideModalPanel twice.
		if(modal)
		{
				GameMaster.instance.HideModalPanel();
			modal = false;
		}

		gameObject.SetActive(false);
	}

	public void show()
	// show, but not modal.  Might be necessary for panels that use buttons, which normally disable other UI (which is normally what we want, but is not wanted in all cases).
	{
		gameObject.SetActive(true);
	}

	/// <summary>
	/// Every action closes the panel, whatever the action holds.
	/// </summary>
	public void processAction(Action action) {
	// one of the panels buttons was clicked
		hide();
	}

	public List<InputListener> getInputListenerList() {
		return inputListenerList;
	}
}
