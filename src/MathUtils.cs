/*
 * 2D collision of a moving circle against closed polygons, using only x and y. checkBounces asks
 * checkForBounce about every polygon, keeps the deepest hit, reflects the velocity and the
 * leftover frame move off that hit's normal, and repeats until a pass finds no hit, returning the
 * polygons hit in order. checkForBounce tests each edge as a line and each vertex as a point in
 * the swept path.
 */
using UnityEngine;
using System.Collections.Generic;


public class MathUtils {

	/// <summary>
	/// Shared by every checkForBounce call in one pass; a candidate replaces the stored one only
	/// when its over value is larger.
	/// </summary>
	public class BounceParams{
		public bool bounced ;
		public PolyBorder closestPoly;
		public float over;
		public int edgeId;
		public Vector3 frameMove;
		public Vector3 edgePosition;
		public Vector3 edgePnVec;
	}

	private const float MRG = 0.00001f;

	public static bool isInRect(Vector3 pos, Vector3 boxCenter, Vector3 boxExtends, bool debug){
		bool result = isInRect (pos, boxCenter, boxExtends);
		Debug.Log ("DEBUG IsInRect: "+pos+" | "+boxExtends+" | "+result);

		return result;
	}

	public static bool isInRect(Vector3 pos, Vector3 boxCenter, Vector3 boxExtends){
		return pos.x > (-boxExtends.x + boxCenter.x) && pos.x < (boxExtends.x + boxCenter.x) && pos.y > (-boxExtends.y + boxCenter.y) && pos.y < (boxExtends.y + boxCenter.y);
	}

	public static float getVectorComponent(Vector3 normalizedVector, Vector3 vector){
		return normalizedVector.x * vector.x + normalizedVector.y * vector.y;
	}

	public static Vector3 bounceVector(Vector3 pnVec, Vector3 vector){
		// Mirror reflection about unit normal pnVec: pnVec (0,1) and vector (3,-2) give dist 2 and
		// the result (3,2).
		float dist = - getVectorComponent(pnVec, vector);
		return vector + 2 * dist * pnVec;
	}

	public static int getSecondVertexId(PolyBorder poly, int currentId){
		return currentId == poly.getPolyBorder().Length - 1 ? 0 : currentId + 1;
	}

	public static List<PolyBorder> checkBounces(MovableInterface movableObject, List<PolyBorder> polyBorderList){
		List<PolyBorder> bounceResults = new List<PolyBorder> ();

		BounceParams bounceParams = null;
		// A fresh BounceParams each pass resets over to 0, so each pass applies at most one
		// bounce, the deepest.
		do {
			bounceParams = new BounceParams();
			foreach (PolyBorder pb in polyBorderList) {
				checkForBounce (movableObject, pb, bounceParams);
			}

			if (bounceParams.bounced) {

				movableObject.setMoveVector (bounceVector (bounceParams.edgePnVec, movableObject.getMoveVector ()));
				movableObject.setPosition (bounceParams.edgePosition);
				// After stepping back to contact, the unfinished part of the frame move is
				// reflected and applied, and may hit something on the next pass.
				movableObject.updatePosition(bounceVector (bounceParams.edgePnVec, bounceParams.frameMove ));

				bounceResults.Add (bounceParams.closestPoly);
			}

		} while (bounceParams.bounced);
		return bounceResults;
	}



	public static void checkForBounce(MovableInterface movableObject, PolyBorder polyBorder, BounceParams bounceParams){	
		if ((movableObject.getPosition () - polyBorder.getPosition ()).magnitude > (1.5f* movableObject.getRadius() + polyBorder.getRadius()))
			return;

		for (int vertexId=0; vertexId < polyBorder.getPolyBorder().Length; vertexId++) {
			Vector3 eX = polyBorder.getPolyBorder() [getSecondVertexId (polyBorder, vertexId)];
			Vector3 unitEdge = eX - polyBorder.getPolyBorder() [vertexId];
			float edgeLen = unitEdge.magnitude ;
			unitEdge /= edgeLen;

			// Normal is the edge turned a quarter turn counterclockwise; distToCurve is the
			// centre's signed distance from the edge line along it.
			Vector3 edgePnVec = new Vector3(-unitEdge.y, unitEdge.x, 0);
			
			Vector3 mcv = movableObject.getPosition () - polyBorder.getPolyBorder() [vertexId];
			
			float distToCurve = getVectorComponent (edgePnVec, mcv);
			float distMovement = getVectorComponent (edgePnVec, movableObject.getFrameMoveVector());
			float startClearance = movableObject.getRadius() - distToCurve;         

			// Enters only when moving toward the edge, now within MRG of touching or deeper, and
			// clear before this frame's move, whose overlap is startClearance plus distMovement.
			if (distMovement <= 0 && startClearance > -MRG && distMovement + startClearance < MRG) {
				float distOver = 0;
				if (startClearance < 0) {
					//do nothing
					distOver = 0;
				}else if (startClearance < MRG) {
					//do nothing
					distOver = 0;
				}else if (distMovement < 0) {
					// Fraction of the frame move past contact: radius 1 and distToCurve 0.5 give
					// startClearance 0.5; with distMovement -2 this is 0.25, and backing up a
					// quarter of the move leaves the centre exactly 1 from the line.
					distOver = -startClearance / distMovement;
				}
				
				Vector3 frameMove = distOver * movableObject.getFrameMoveVector ();
				Vector3 position = movableObject.getPosition () - frameMove;
				
				float projectionOnLine = getVectorComponent (unitEdge, position - polyBorder.getPolyBorder() [vertexId]);
				// Counts only when the contact centre lies alongside the segment; corner hits are
				// left to the vertex loop.
				if (projectionOnLine >= 0 && projectionOnLine <= edgeLen) {
					if (startClearance < MRG) {
						movableObject.setPosition(movableObject.getPosition() + startClearance * edgePnVec);
					} else if (distOver > bounceParams.over) {
						bounceParams.bounced = true;
						bounceParams.over = distOver;
						bounceParams.edgePosition = position;
						bounceParams.closestPoly = polyBorder;
						bounceParams.frameMove = frameMove;
						bounceParams.edgePnVec = edgePnVec;
						bounceParams.edgeId = vertexId;
					}
				}
			}
		}


		Vector3 perpDir = getPerpendicularRight (movableObject.getMoveVector ());
		Vector3 movDir = movableObject.getMoveVector().normalized;
		for (int vertexId=0; vertexId < polyBorder.getPolyBorder().Length; vertexId++) {
			//find point closest to moving direction
			Vector3 vec = polyBorder.getPolyBorder() [vertexId] - movableObject.getPosition();
			
			//do it for every point and find the closest one to the movement direction
			float mPosition = getVectorComponent(movDir, vec);
			// mnPosition is the vertex's distance along movDir from the centre moved back by the
			// frame move, and perpPos its sideways offset; the test below asks whether the vertex
			// lies in the band the circle sweeps.
			float mnPosition = getVectorComponent(movDir, vec + movableObject.getFrameMoveVector());
			float perpPos = getVectorComponent(perpDir, vec);
			
			//determine if the point is within the radius across the trajectory
			if(mnPosition > 0 && perpPos >= -movableObject.getRadius() && perpPos <= movableObject.getRadius() ) {
				float rcp = movableObject.getRadius() * movableObject.getRadius() -  perpPos  * perpPos;
				float rootcp = Mathf.Sqrt(rcp);
				
				// Backing up along movDir by this much puts the vertex on the circle: radius 1 and
				// perpPos 0.6 give rootcp 0.8, and with mPosition 0.5 the step back is 0.3.
				float distOver = rootcp - mPosition;
				if (distOver > 0) {
					Vector3 frameMove = distOver * movDir;
					if (distOver < MRG) {
						movableObject.setPosition(movableObject.getPosition() - frameMove);
					} else if (distOver > bounceParams.over) {
						bounceParams.bounced = true;
						bounceParams.over = distOver;
						bounceParams.edgePosition = movableObject.getPosition() - frameMove;
						bounceParams.closestPoly = polyBorder;
						bounceParams.frameMove = frameMove;
						// At contact the vertex sits rootcp ahead and perpPos aside, so this
						// normal points from the vertex toward the centre.
						bounceParams.edgePnVec = -(perpPos * perpDir + rootcp * movDir).normalized;
						bounceParams.edgeId = vertexId;
					}
				}
			}
		}
	}
	
	public static Vector3 getPerpendicularRight(Vector3 vec) {
		return new Vector3(vec.y, -vec.x, 0).normalized;
	}
}
