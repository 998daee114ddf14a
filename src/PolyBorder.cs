/*
 * Exposes polygon vertices, position, radius and a collision handler that receives a
 * MovableInterface.
 */
using UnityEngine;

public interface PolyBorder
{
	Vector3[]			getPolyBorder();
	
	Vector3				getPosition();
	float				getRadius();
	
	bool				onCollision(MovableInterface movableObject);
}
