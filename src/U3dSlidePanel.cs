using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A list of objects scrolled by dragging inside its touch area. The scroll position is the point of
/// the list that stands at the centre of the touch area; only the objects inside the area show.
/// </summary>
public class U3dSlidePanel : MonoBehaviour, InputListener
{
	public enum SlideType
	{
		HORIZONTAL,
		VERTICAL,
	}

	private SlideType slideType = SlideType.VERTICAL;
	private Vector3 touchCenter;
	private Vector3 touchExtends;
	private Vector3 minPosition;
	private Vector3 maxPosition;
	private Vector3 scrollPosition;
	private List<GameObject> components = new List<GameObject>();

	private bool pressed;
	private bool dragging;
	private float pressPointer;
	private float pressScroll;

	public static U3dSlidePanel createSlidePanel(Transform parent)
	{
		return U3dUtils.createScriptedObject<U3dSlidePanel>(parent, "slidePanel");
	}

	public void setTouchArea(Vector3 center, Vector3 size)
	{
		touchCenter = center;
		touchExtends = 0.5f * size;
	}

	public void setSlideType(SlideType slideType)
	{
		this.slideType = slideType;
	}

	public void addComponent(GameObject component, Vector3 position)
	{
		component.transform.parent = transform;
		component.transform.localPosition = position;
		components.Add(component);
	}

	public void setMinMax(Vector3 min, Vector3 max)
	{
		minPosition = min;
		maxPosition = max;
	}

	public void initPosition()
	{
		setScrollPosition(maxPosition);
	}

	public void centerOnComponent(GameObject component)
	{
		setScrollPosition(component.transform.localPosition);
	}

	/// <summary>
	/// Shows the objects whose centre is inside the touch area and hides the rest.
	/// </summary>
	public void updateClipping()
	{
		for (int i = 0; i < components.Count; i++)
		{
			components[i].SetActive(MathUtils.isInRect(components[i].transform.position, touchCenter, touchExtends));
		}
	}

	/// <summary>
	/// A drag past CogsProperties.MIN_INPUT_DRAG_AMOUNT scrolls the list and keeps the input from the
	/// objects in it; a short press is left to them.
	/// </summary>
	public void processInput()
	{
		if (!gameObject.activeInHierarchy)
			return;

		int axis = getAxis();
		if (InputEvent.primaryInputPressed)
		{
			pressed = MathUtils.isInRect(InputEvent.primaryWorldPos, touchCenter, touchExtends);
			dragging = false;
			pressPointer = InputEvent.primaryWorldPos[axis];
			pressScroll = scrollPosition[axis];
		}
		if (!pressed)
			return;

		float moved = InputEvent.primaryWorldPos[axis] - pressPointer;
		if (!dragging && Mathf.Abs(moved) > CogsProperties.MIN_INPUT_DRAG_AMOUNT)
			dragging = true;

		if (dragging)
		{
			Vector3 position = scrollPosition;
			position[axis] = pressScroll - moved;
			setScrollPosition(position);
			InputEvent.consume();
		}

		if (!InputEvent.primaryInputPressing)
		{
			pressed = false;
			dragging = false;
		}
	}

	private int getAxis()
	{
		return slideType == SlideType.VERTICAL ? 1 : 0;
	}

	private void setScrollPosition(Vector3 position)
	{
		int axis = getAxis();
		scrollPosition = Vector3.zero;
		scrollPosition[axis] = Mathf.Clamp(position[axis], minPosition[axis], maxPosition[axis]);

		Vector3 local = transform.localPosition;
		local[axis] = touchCenter[axis] - scrollPosition[axis];
		transform.localPosition = local;

		updateClipping();
	}
}
