/*
 * Base for game objects with logic: an active flag, a position, rotation and scale kept apart from
 * any Unity transform, and an optional VisualBase renderer. Each instance registers with the
 * current GameModule when one exists.
 */
using UnityEngine;

public class LogicBase : UpdateListener {
		
	private bool active = false;

	private Vector3 position = Vector3.zero;
	private Quaternion rotation = Quaternion.identity;
	private Vector3 scale = Vector3.one;

	public VisualBase renderer;

	public LogicBase(){
		if(GameModule.moduleInstance != null)GameModule.moduleInstance.addBaseObjects(this);
	}
		
	
	virtual public void updateLogic(float dt){

	}

	virtual public void init(){
		if ( renderer != null)
			renderer.init ();
	}
	
	public void setLogicActive(bool active){
		this.active = active;
		if (renderer != null) {
			// The renderer is refreshed before it is shown or hidden, so it appears with current
			// state when activated.
			renderer.updateVisual();
			renderer.gameObject.SetActive(active);
		}
	}
	
	public bool isLogicActive(){
		return active;
	}

	public void SetPosition(Vector3 position){
		this.position = position;
	}

	public Vector3 getPosition(){
		return position;
	}

	public void SetRotation(Vector3 euler){
		rotation = Quaternion.Euler (euler);
	}

	public Quaternion GetRotation(){
		return rotation;
	}

	public void SetScale(Vector3 scale){
		this.scale = scale;
	}

	public Vector3 GetScale(){
		return scale;
	}

	virtual public void setRenderer(VisualBase renderer){
		this.renderer = renderer;
	}
}
