// Stand-in for the 2D Toolkit plug-in: sprites, sliced sprites, text meshes, sprite collections,
// fonts and the camera with its anchors. Nothing is drawn; the host reads the sprites and texts.
using UnityEngine;

/// <summary>A sprite collection: the names of its sprites (no pixels).</summary>
public class tk2dSpriteCollectionData : MonoBehaviour
{
	public string[] spriteNames = new string[0];

	/// <summary>The index of the named sprite, or defaultValue where the collection lacks it.</summary>
	public int GetSpriteIdByName(string name, int defaultValue)
	{
		int id = System.Array.IndexOf(spriteNames, name);
		return id >= 0 ? id : defaultValue;
	}
}

public class tk2dFontData : MonoBehaviour
{
}

public class tk2dBaseSprite : MonoBehaviour
{
	public enum Anchor { LowerLeft, LowerCenter, LowerRight, MiddleLeft, MiddleCenter, MiddleRight, UpperLeft, UpperCenter, UpperRight }

	public tk2dSpriteCollectionData Collection;
	public int spriteId;
	public Color color = Color.white;
	public Vector3 scale = Vector3.one;

	public string CurrentSpriteName { get { return Collection == null ? null : Collection.spriteNames[spriteId]; } }

	public void SetSprite(tk2dSpriteCollectionData collection, string name)
	{
		Collection = collection;
		SetSprite(name);
	}

	/// <summary>A sprite of the current collection; the sprite stays as it was where the name isn't there.</summary>
	public bool SetSprite(string name)
	{
		int id = Collection == null ? -1 : Collection.GetSpriteIdByName(name, -1);
		if (id < 0)
		{
			Debug.Log("tk2d: no sprite " + name);
			return false;
		}
		spriteId = id;
		return true;
	}
}

public class tk2dSprite : tk2dBaseSprite
{
}

public class tk2dSlicedSprite : tk2dBaseSprite
{
	public Anchor anchor = Anchor.MiddleCenter;
	/// <summary>Size in pixels.</summary>
	public Vector2 dimensions;
	public float borderLeft, borderBottom, borderRight, borderTop;

	public void SetBorder(float left, float bottom, float right, float top)
	{
		borderLeft = left;
		borderBottom = bottom;
		borderRight = right;
		borderTop = top;
	}
}

public class tk2dTextMesh : MonoBehaviour
{
	public tk2dFontData font;
	public TextAnchor anchor = TextAnchor.MiddleCenter;
	public int maxChars = 16;
	public string text = string.Empty;
	public Color color = Color.white;
	public Vector3 scale = Vector3.one;
}

public class tk2dCamera : MonoBehaviour
{
	/// <summary>The part of the world the screen shows.</summary>
	public Rect ScreenExtents
	{
		get
		{
			Camera camera = GetComponent<Camera>();
			float h = camera.orthographicSize;
			float w = h * camera.aspect;
			Vector3 c = transform.position;
			return new Rect(c.x - w, c.y - h, 2 * w, 2 * h);
		}
	}
}

/// <summary>Keeps its object at a point of the camera's view (a corner, an edge's middle or the centre), moved by an offset in pixels.</summary>
public class tk2dCameraAnchor : MonoBehaviour
{
	public Camera AnchorCamera;
	public tk2dBaseSprite.Anchor AnchorPoint;
	public Vector2 AnchorOffsetPixels;

	void Update()
	{
		Rect view = AnchorCamera.GetComponent<tk2dCamera>().ScreenExtents;
		int point = (int)AnchorPoint;
		float unitsPerPixel = view.height / AnchorCamera.pixelHeight;
		float x = view.x + view.width * (point % 3) / 2 + AnchorOffsetPixels.x * unitsPerPixel;
		float y = view.y + view.height * (point / 3) / 2 + AnchorOffsetPixels.y * unitsPerPixel;
		transform.position = new Vector3(x, y, transform.position.z);
	}
}
