/*
 * Mutable integer grid coordinate with helpers for neighbour tests, largest-axis distance and axis
 * direction between two cells.
 */
using UnityEngine;

public class CoordPoint {
	public int px;
	public int py;
	
	public CoordPoint(int x, int y){
		px = x;
		py = y;
	}
	
	public void addCoord(int dx, int dy){
		px += dx;
		py += dy;
	}
	
	public void setCoord(int x, int y){
		px = x;
		py = y;
	}
	
	public bool isEdgeAdjacent(CoordPoint cPoint){
		// Manhattan distance of exactly 1, so diagonal cells and the same cell both give false.
		return Mathf.Abs (px - cPoint.px) + Mathf.Abs (py - cPoint.py) == 1;
	}
	
	public int getMaxDistance(CoordPoint cPoint){
		return Mathf.Max (Mathf.Abs (px - cPoint.px), Mathf.Abs (py - cPoint.py));
	}
	
	/// <summary>
	/// Direction from this point to cPoint: 0 for larger py, 1 smaller py, 2 larger px, 3 smaller
	/// px; -1 when the points are equal or share no axis, e.g. (1,1) to (2,3).
	/// </summary>
	public int getDirection(CoordPoint cPoint){
		if (cPoint.py == py) {
			if (cPoint.px > px)
				return 2;
			if (cPoint.px < px)
				return 3;
		}else if(cPoint.px == px){
			if (cPoint.py > py)
				return 0;
			if (cPoint.py < py)
				return 1;
			
		}
		return -1;
	}
	
	public bool equalsCoord(int px, int py){
		return this.px == px && this.py == py;
	}

	public override string ToString (){
		return "CoordPoint(" + px + "," + py + ")";
	}
}
