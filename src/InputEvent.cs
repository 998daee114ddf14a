/*
 * Static per-frame snapshot of pointer and escape input, refreshed once a frame by update and read
 * by input listeners. It keeps the mouse position in world and viewport space, the position of the
 * last press and the button edges; with use3D set it also collects raycast hits on frames when the
 * button is down, pressed or released. The consumed flag, cleared at the end of update, lets one
 * listener stop the rest for that frame.
 */
using UnityEngine;

public class InputEvent {
	public static RaycastHit emptyHit;
	
	private static bool consumed;

	public static bool use3D = false; // need this variable to activate 3D Raytracing
	
	public static RaycastHit[] hitTable;
	public static Vector3 primaryWorldPos = Vector3.zero;
	public static Vector3 primaryViewportPos = Vector3.zero;
	public static Vector3 primaryWorldPressedPos = Vector3.zero;
	public static Vector3 primaryViewportPressedPos = Vector3.zero;
	public static bool primaryInputPressed = false;
	public static bool primaryInputReleased = false;
	public static bool primaryInputPressing = false;
	public static bool escape = false;


	//------ ИНИЦИАЛИЗАЦИЯ ВВОДА --------
	public static void update(){
		primaryWorldPos = GameMaster.instance.mainCamera.ScreenToWorldPoint (Input.mousePosition);
		primaryViewportPos = GameMaster.instance.mainCamera.ScreenToViewportPoint (Input.mousePosition);
		primaryInputPressed = Input.GetMouseButtonDown (0);
		// Pressed positions keep their values until the next press, so a drag can measure against
		// them.
		if (primaryInputPressed) {
			primaryWorldPressedPos = primaryWorldPos;
			primaryViewportPressedPos = primaryViewportPos;
		}

		primaryInputPressing = Input.GetMouseButton (0);
		primaryInputReleased = Input.GetMouseButtonUp (0);
		escape = Input.GetKeyDown (KeyCode.Escape);

		if (use3D) {
			if( primaryInputPressed || primaryInputPressing || primaryInputReleased){
				Ray ray = GameMaster.instance.mainCamera.ScreenPointToRay(Input.mousePosition);
				hitTable = Physics.RaycastAll(ray, 100f);
				SortHitTable();
			}else{
				hitTable = null;
			}
		}

		consumed = false;

	}

	private static void SortHitTable(){
		if (hitTable.Length < 2)return;

		float[] distField = new float[hitTable.Length];

		for (int i = 0; i < hitTable.Length; i ++) {
			// Sort key is the distance from each hit point to its object's transform position; the
			// bubble sort below orders hits by it, smallest first.
			distField[i] = (hitTable[i].point - hitTable[i].transform.position).magnitude;
		}

		for (int i = hitTable.Length - 1; i > 0; i--) {
			for (int j = 0; j < i; j++) {
				if(distField[j] > distField[j+1]){
					float dist = distField[j];
					RaycastHit rch = hitTable[j];
					
					distField[j] = distField[j+1];
					hitTable[j] = hitTable[j+1];
					
					distField[j+1] = dist;
					hitTable[j+1] = rch;
				}
			}
		}
	}

	public static RaycastHit GetHitInfo (GameObject go){

		if (hitTable != null) {
			for (int i = 0; i < hitTable.Length; i++)
			if (hitTable [i].transform.gameObject == go) {
				return hitTable [i];
			}
		}

		// With no table or no hit on go, a default RaycastHit is returned.
		return emptyHit;
	}

	//--------- ПОГЛОЩЕНИЕ ВВОДА --------
	public static void consume(){
		consumed = true;
	}
	
	public static bool isConsumed(){
		return consumed;
	}



}
