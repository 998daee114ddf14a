using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Draws a LogicBase: the object takes its logic's position, rotation and scale on each update and
/// shows only while the logic is active.
/// </summary>
public class VisualBase : MonoBehaviour
{
	protected LogicBase logicBase;

	private List<VisualBase> childVisuals = new List<VisualBase>();

	/// <summary>
	/// Makes an object with a visual of the given type under parent, built for objectBase, which
	/// then holds it as its renderer.
	/// </summary>
	public static VisualBase createVisualScriptObject(System.Type visualType, Transform parent, string name, LogicBase objectBase)
	{
		VisualBase visual = (VisualBase)U3dUtils.createGameObject(name, parent).AddComponent(visualType);
		visual.buildVisual(objectBase);
		visual.gameObject.SetActive(objectBase.isLogicActive());
		return visual;
	}

	protected virtual void buildVisual(LogicBase objectBase)
	{
		logicBase = objectBase;
		objectBase.setRenderer(this);
	}

	public void buildVisualComponents(List<LogicBase> baseObjects)
	{
		for (int i = 0; i < baseObjects.Count; i++)
		{
			childVisuals.Add(createVisualScriptObject(VisualMapper.GetRegisteredTypeValue(baseObjects[i].GetType()), transform, baseObjects[i].GetType().Name, baseObjects[i]));
		}
	}

	public virtual void updateVisual()
	{
		transform.localPosition = logicBase.getPosition();
		transform.localRotation = logicBase.GetRotation();
		transform.localScale = logicBase.GetScale();

		for (int i = 0; i < childVisuals.Count; i++)
		{
			if (childVisuals[i].gameObject.activeSelf)
				childVisuals[i].updateVisual();
		}
	}

	public virtual void init()
	{
	}
}
