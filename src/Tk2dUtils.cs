/*
 * Static factories that create tk2d sprites, sliced sprites, text meshes, buttons and camera
 * anchors under a parent. Sprites are looked up through ResourceManager by name. Overloads forward
 * to the fullest version with defaults of white colour and a layer from getLayerForTransform,
 * which places the new object 0.1 in front of its parent on z.
 */
using UnityEngine;

public class Tk2dUtils
{

	/// <summary>
	/// Converts sprite pixel dimensions to world units; for example 600 x 320 becomes 6 x 3.2.
	/// </summary>
	public const float DIMENSION_TO_WORLDSPACE = 0.01f;

	public static Tk2dButton createSlicedIconButton(Transform parent, tk2dSlicedSprite sprite, tk2dSprite icon, Action action)
	{
		Tk2dButton button = createSlicedButton(parent, sprite, action);
		// The icon is moved under the sliced sprite and placed 0.1 closer on z.
		icon.transform.parent = sprite.transform;
		icon.transform.localPosition = new Vector3(0, 0, -0.1f);
		icon.scale = 1.0f * Vector3.one;
		return button;
	}

	public static Tk2dButton createSlicedButton(Transform parent, tk2dSlicedSprite sprite, Action action)
	{
		Tk2dButton button = U3dUtils.createScriptedObject<Tk2dButton>(parent, "button");
		// Only these four actions mark the button as back-sensitive.
		if (action == Action.PAUSE || 
		    action == Action.SHOW_LEVELS || 
		    action == Action.MENU ||
		    action == Action.EXIT)
		{
			button.SetBackSensitive(true);
		}
		GameMaster.instance.AddInputListener(button);
		button.SetAction(action);
		button.SetBaseSprite(sprite);

		sprite.transform.parent = button.transform;
		
		// Extents are half sizes measured from the centre; for example a 200 x 100 sprite gives
		// 1.0 x 0.5.
		float extendX = DIMENSION_TO_WORLDSPACE * (sprite.dimensions.x / 2);
		float extendY = DIMENSION_TO_WORLDSPACE * (sprite.dimensions.y / 2);
		button.SetExtends(new Vector2(extendX, extendY));

		button.SetZPosition(-8);
		
		return button;
	}

	public static tk2dSprite createSprite(Transform parentTransform, string name)
	{
		return createSprite(parentTransform, name, Color.white, getLayerForTransform(parentTransform));
	}
	
	public static tk2dSprite createSprite(Transform parentTransform, string name, Color color, float layer)
	{
		tk2dSprite sprite = null;
		GameObject spriteObject = U3dUtils.createGameObject(name, parentTransform);
		sprite = spriteObject.AddComponent<tk2dSprite>();
		// The name is used both as the object name and as the key for looking up the sprite
		// collection.
		sprite.SetSprite(ResourceManager.getCollectionForSprite(name), name);
		sprite.color = color;
		// Keeps the world x and y and overrides only the z layer.
		sprite.transform.position = new Vector3(sprite.transform.position.x, sprite.transform.position.y, layer);
		
		return sprite;
	}

	public static tk2dSlicedSprite createSlicedSprite(Transform parentTransform, string name, Vector2 dimension)
	{
		return createSlicedSprite(parentTransform, name, dimension, Color.white, getLayerForTransform(parentTransform));
	}
	
	public static tk2dSlicedSprite createSlicedSprite(Transform parentTransform, string name, Vector2 dimension, float layer)
	{
		return createSlicedSprite(parentTransform, name, dimension, Color.white, layer);
	}
	
	public static tk2dSlicedSprite createSlicedSprite(Transform parentTransform, string name, Vector2 dimension, Color color, float layer)
	{
		tk2dSlicedSprite sprite = null;
		GameObject spriteObject = U3dUtils.createGameObject(name, parentTransform);
		sprite = spriteObject.AddComponent<tk2dSlicedSprite>();
		sprite.SetSprite(ResourceManager.getCollectionForSprite(name), name);
		sprite.anchor = tk2dBaseSprite.Anchor.MiddleCenter;
		sprite.dimensions = dimension;
		// Sets a 0.1 border on all four sides.
		sprite.SetBorder(0.1f, 0.1f, 0.1f, 0.1f);
		sprite.color = color;
		sprite.transform.position = new Vector3(sprite.transform.position.x, sprite.transform.position.y, layer);
		
		return sprite;
	}

	public static tk2dTextMesh createTextMesh(Transform parentTransform)
	{
		return createTextMesh(parentTransform, string.Empty, ResourceManager.getDefaultFont(), Color.white, getLayerForTransform(parentTransform));
	}

	public static tk2dTextMesh createTextMesh(Transform parentTransform, string text)
	{
		return createTextMesh(parentTransform, text, ResourceManager.getDefaultFont(), Color.white, getLayerForTransform(parentTransform));
	}
	
	public static tk2dTextMesh createTextMesh(Transform parentTransform, float layer)
	{
		return createTextMesh(parentTransform, string.Empty, ResourceManager.getDefaultFont(), Color.white, layer);
	}
	
	public static tk2dTextMesh createTextMesh(Transform parentTransform, string text, Color color, float layer)
	{
		return createTextMesh(parentTransform, text, ResourceManager.getDefaultFont(), color, layer);
	}
	
	public static tk2dTextMesh createTextMesh(Transform parentTransform, string text, tk2dFontData fontData, Color color, float layer)
	{
		tk2dTextMesh textMesh = null;
		GameObject textMeshObject = U3dUtils.createGameObject("textMesh", parentTransform);
		textMesh = textMeshObject.AddComponent<tk2dTextMesh>();
		textMesh.font = fontData;
		textMesh.anchor = TextAnchor.MiddleCenter;
		// Caps the mesh at 32 characters.
		textMesh.maxChars = 32;
		textMesh.text = text;
		textMesh.scale = 0.7f * Vector3.one;
		textMesh.color = color;
		textMesh.transform.position = new Vector3(textMesh.transform.position.x, textMesh.transform.position.y, layer);
		
		return textMesh;
	}

	public static tk2dCameraAnchor createCameraAnchor(Transform parentTransform, tk2dBaseSprite.Anchor anchor, Vector2 offset)
	{
		GameObject anchorObj = U3dUtils.createGameObject("cameraAnchor", parentTransform);
		tk2dCameraAnchor camAnchor = anchorObj.AddComponent<tk2dCameraAnchor>();
		// Binds the anchor to whichever camera is Camera.main at creation time.
		camAnchor.AnchorCamera = Camera.main;
		camAnchor.AnchorPoint = anchor;
		camAnchor.AnchorOffsetPixels = offset;
		
		return camAnchor;
	}
	
	public static float getLayerForTransform(Transform transform)
	{
		// A null parent gives layer 0. Otherwise the result is the parent's world z minus 0.1, so
		// a parent at 5 gives 4.9.
		if (transform == null)
		{
			return 0;
		}
		else
		{
			return transform.position.z - 0.1f;
		}
	}
}
