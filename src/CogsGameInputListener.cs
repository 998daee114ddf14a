using UnityEngine;

/// <summary>
/// Drags the board's tiles: a press selects the tile under the pointer, a drag slides it and the
/// blocks it pushes along one axis, a step is taken past half a cell, and on release they slide back
/// to rest. A drag that changed the board counts one move.
/// </summary>
public class CogsGameInputListener
{
	/// <summary>
	/// Seconds during which the drag is not followed.
	/// </summary>
	public float delayInputUpdate;

	private CogsGameModule module;
	private CogsTile selectedTile;
	/// <summary>
	/// The board the selection was made on; starting a level makes a new one.
	/// </summary>
	private CogsTile[,] selectedTable;
	/// <summary>
	/// The drag's axis, 0 is x and 1 is y; -1 until the pointer has moved far enough.
	/// </summary>
	private int current = -1;
	private Vector3 pressPosition;
	private CoordPoint startCoord = new CoordPoint(0, 0);
	private float[] startOffset = new float[2];

	public CogsGameInputListener(CogsGameModule module)
	{
		this.module = module;
	}

	public void processInput()
	{
		if (InputEvent.primaryInputPressed)
		{
			selectCogs();
		}

		if (selectedTile == null)
		{
			return;
		}

		if (InputEvent.primaryInputReleased)
		{
			unselectCogs(true);
			return;
		}

		if (delayInputUpdate > 0)
		{
			delayInputUpdate -= GameMaster.deltaTime;
			return;
		}

		Vector3 moved = InputEvent.primaryWorldPos - pressPosition;
		if (current < 0)
		{
			if (moved.magnitude <= CogsProperties.MIN_INPUT_DRAG_AMOUNT)
			{
				return;
			}
			current = Mathf.Abs(moved.x) >= Mathf.Abs(moved.y) ? 0 : 1;
		}

		slideTo(startOffset[current] + moved[current] / CogsMapLoader.DIMENSION);
	}

	/// <summary>
	/// Ends the drag and counts the move if the board changed. With slideBack the tiles slide back
	/// to rest; without it they are put at rest at once.
	/// </summary>
	public void unselectCogs(bool slideBack)
	{
		// A release missed while the level was left (paused, then another level chosen) ends nothing.
		if (selectedTile == null || selectedTable != module.cogsTable)
		{
			selectedTile = null;
			return;
		}

		if (slideBack)
		{
			selectedTile.setSlideBack(true);
			for (int axis = 0; axis < 2; axis++)
			{
				foreach (CogsTile item in CogsGameUtils.getAdjacentSlideBlocks(selectedTile, axis, 1))
				{
					item.setSlideBack(true);
				}
				foreach (CogsTile item in CogsGameUtils.getAdjacentSlideBlocks(selectedTile, axis, -1))
				{
					item.setSlideBack(true);
				}
			}
		}
		else
		{
			selectedTile.setOffset(0, 0);
			selectedTile.setOffset(1, 0);
			module.tileOffsetReduced(selectedTile, 0, 0, false);
		}

		if (module.hasCogsTableChanged())
		{
			module.incCurrentScore();
		}
		selectedTile = null;
	}

	private void selectCogs()
	{
		unselectCogs(true);

		Vector3 pointer = InputEvent.primaryWorldPos;
		int px = Mathf.FloorToInt((pointer.x - module.bottomLeftPoint.x) / CogsMapLoader.DIMENSION);
		int py = Mathf.FloorToInt((pointer.y - module.bottomLeftPoint.y) / CogsMapLoader.DIMENSION);
		if (px < 0 || py < 0 || py >= module.cogsTable.GetLength(0) || px >= module.cogsTable.GetLength(1))
		{
			return;
		}

		CogsTile tile = module.cogsTable[py, px];
		if (tile == null || !tile.isSelectable())
		{
			return;
		}

		selectedTile = tile.masterTile != null ? tile.masterTile : tile;
		selectedTable = module.cogsTable;
		selectedTile.setSlideBack(false);
		current = -1;
		pressPosition = pointer;
		startCoord.setCoord(selectedTile.getCoordPoint().px, selectedTile.getCoordPoint().py);
		startOffset[0] = selectedTile.getOffset(0);
		startOffset[1] = selectedTile.getOffset(1);
		module.storeCogsTable();
	}

	/// <summary>
	/// Moves the selected tile toward the displacement, in cells from where the drag began, on the
	/// drag's axis: back toward its cell freely, away from it only where the block can move, and a
	/// cell at a time.
	/// </summary>
	private void slideTo(float displacement)
	{
		while (true)
		{
			CoordPoint coord = selectedTile.getCoordPoint();
			float offset = selectedTile.getOffset(current);
			float target = displacement - (current == 0 ? coord.px - startCoord.px : coord.py - startCoord.py);
			if (target == offset)
			{
				return;
			}

			int dir = target > offset ? 1 : -1;
			if (offset * dir < 0)
			{
				float reduced = dir > 0 ? Mathf.Min(target, 0) : Mathf.Max(target, 0);
				selectedTile.setOffset(current, reduced);
				// Back at rest, the drag pauses briefly before going on the other way.
				module.tileOffsetReduced(selectedTile, current, dir, reduced == 0);
				return;
			}

			if (!CogsGameUtils.isBlockMovePossible(selectedTile, current, dir))
			{
				return;
			}

			float increased = dir * Mathf.Min(Mathf.Abs(target), 1);
			bool over = Mathf.Abs(increased) > 0.5f;
			selectedTile.setOffset(current, increased);
			module.tileOffsetIncreased(selectedTile, current, dir, over);
			if (!over)
			{
				return;
			}
		}
	}
}
