using UnityEngine;

public class U3dUtils
{
	/// <summary>
	/// The new object stands at its parent's origin, or at the world origin without a parent.
	/// </summary>
	public static GameObject createGameObject(string name, Transform parent)
	{
		GameObject gameObject = new GameObject(name);
		gameObject.transform.parent = parent;
		gameObject.transform.localPosition = Vector3.zero;
		return gameObject;
	}

	public static T createScriptedObject<T>(Transform parent, string name) where T : Component
	{
		return createGameObject(name, parent).AddComponent<T>();
	}

	/// <summary>
	/// World x and y; z is kept.
	/// </summary>
	public static void setPosition(Transform transform, float x, float y)
	{
		transform.position = new Vector3(x, y, transform.position.z);
	}

	/// <summary>
	/// Local x and y; z is kept.
	/// </summary>
	public static void setLocalPosition(Transform transform, float x, float y)
	{
		transform.localPosition = new Vector3(x, y, transform.localPosition.z);
	}
}
