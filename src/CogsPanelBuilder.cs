/*
 * Builds overlay panels that each hold a large fade sprite, a title frame with text, and action
 * buttons. Every button reports to both the caller's listener and the panel, and is added to the
 * panel's button and input listener lists. The pause panel lays out one button per action through
 * CogsMenuBuilder.createMenuIconButton; the complete panel has a single NEXT_LEVEL button.
 */
using UnityEngine;

public class CogsPanelBuilder
{
	public static Tk2dPanel BuildPausePanel(Transform parent, Vector2 dimension, string title, ActionListener actionListener, string[] icons, Action[] actions)
	{
		// Converts the given dimension to world units for the layout below.
		Vector2 dim = Tk2dUtils.DIMENSION_TO_WORLDSPACE*dimension;

		// create panel with back, icon and menu buttons
		Tk2dPanel panel = U3dUtils.createScriptedObject<Tk2dPanel>(parent, "panel");
		
		// add fade sprite behind all
		panel.fadeSprite = Tk2dUtils.createSprite(panel.transform, CogsSprites.UI_WHITE_BOX, U3dColors.WHITE, -20.9f);
		panel.fadeSprite.color = U3dColors.BLACK_TRANSPARENT_8;
		panel.fadeSprite.scale = new Vector3(30,100,1);
		// The pause panel's fade starts inactive, while the complete panel's fade is left active.
		panel.fadeSprite.gameObject.SetActive(false);

		// Cogs Panel Title
		tk2dSlicedSprite buttonBackSprite = Tk2dUtils.createSlicedSprite(panel.transform, CogsSprites.TITLE_FRAME, new Vector2(title.Length*60, 100), -25f);
		buttonBackSprite.SetBorder(0.4f, 0.1f, 0.4f, 0.1f);
		U3dUtils.setPosition(buttonBackSprite.transform, 0, 0.24f * dim.y);
		
		tk2dTextMesh textMesh = Tk2dUtils.createTextMesh(panel.transform, -27f);
		textMesh.text = title;
		U3dUtils.setPosition(textMesh.transform, 0, 0.24f * dim.y);

		// add menu buttons
		for (int i = 0; i < actions.Length; i++) 
		{
			Tk2dButton button = CogsMenuBuilder.createMenuIconButton(panel.transform, icons[i], actions[i]);
			button.SetZPosition(-25f);	
			// Buttons spread evenly: x = -dim.x/2 + (i+1)·dim.x/(n+1) - 0.2. Example: width 6 and
			// two actions give -1.2 and 0.8; y sits one unit above the bottom edge. icons is read
			// at each index of actions, so it needs at least as many entries.
			button.transform.localPosition = new Vector3(-0.2f - dim.x/2 + (i+1) * dim.x/ (actions.Length+1), -dim.y/2 + 1, 0);

			button.AddActionListener(actionListener);
			// The panel also receives the click, alongside the caller's listener.
			button.AddActionListener(panel);
			
			panel.buttonList.Add(button);
			panel.inputListenerList.Add(button);
		}
		
		return panel;
	}

	
	public static Tk2dPanel BuildCompletePanel(Transform parent, ActionListener actionListener)
	{	
		// create panel with back, icon and menu buttons
		Tk2dPanel panel = U3dUtils.createScriptedObject<Tk2dPanel>(parent, "panel");
		
		// add fade sprite behind all
		panel.fadeSprite = Tk2dUtils.createSprite(panel.transform, CogsSprites.UI_WHITE_BOX, U3dColors.WHITE, -1.1f);
		panel.fadeSprite.color = U3dColors.BLACK_TRANSPARENT_5;
		panel.fadeSprite.scale = new Vector3(30,100,1);

		// Cogs Panel Title
		float offset = 1.85f;
		// The frame width comes from the completion text at 40 pixels per character.
		tk2dSlicedSprite buttonBackSprite = Tk2dUtils.createSlicedSprite(panel.transform, CogsSprites.TITLE_FRAME, new Vector2(CogsProperties.TEXT_LEVEL_COMPLETE.Length*40, 100), -25f);
		buttonBackSprite.SetBorder(0.4f, 0.1f, 0.4f, 0.1f);
		U3dUtils.setPosition(buttonBackSprite.transform, 0, offset);
		
		tk2dTextMesh textMesh = Tk2dUtils.createTextMesh(panel.transform, CogsProperties.TEXT_LEVEL_COMPLETE, U3dColors.GOLDISH_TXT, -27f);
		U3dUtils.setPosition(textMesh.transform, 0, offset);

		tk2dSprite iconSprite = Tk2dUtils.createSprite(null, CogsSprites.ICON_NEXT);
		Tk2dButton button = Tk2dUtils.createSlicedIconButton(panel.transform, Tk2dUtils.createSlicedSprite(null, CogsSprites.UI_START_BACK, new Vector2(300,120)), iconSprite, Action.NEXT_LEVEL);
		button.SetZPosition(-25f);	
		button.transform.localPosition = new Vector3(0, -0.7f, 0);
		
		button.AddActionListener(actionListener);
		button.AddActionListener(panel);
		
		panel.buttonList.Add(button);
		panel.inputListenerList.Add(button);
		
		return panel;
	}
}
