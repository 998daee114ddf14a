/*
 * Contract for a moving object with position, a move vector, a separate per-frame move vector and
 * a radius.
 */
using UnityEngine;

public interface MovableInterface
{
	Vector3	getPosition();
	void	setPosition(Vector3 newPosition);
	
	Vector3	getMoveVector();
	void	setMoveVector(Vector3 moveVector);
	
	Vector3	getFrameMoveVector();
	void	setFrameMoveVector(Vector3 frameMoveVector);
	
	float	getRadius();
	
	void	updatePosition(Vector3 frameMove);
}
