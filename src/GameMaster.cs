/*
 * Unity entry point that runs a staged load spread over frames and then the per-frame loop. While
 * AppLoader reports loading, Update only advances LoadGame, which creates the managers, the game
 * module with its renderer and the menu, then streams sounds before registering the module and
 * renderer. Afterwards each frame refreshes InputEvent, passes input to listeners until one
 * consumes it, runs logic, redraws active renderers and updates music. A modal panel swaps in its
 * own listener list without touching the normal one.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameMaster : MonoBehaviour {
	public static GameMaster instance;
	public static float deltaTime;
	public AppLoader appLoader;

	public Camera mainCamera;
	
	private GameModule gameModule;
	private VisualBase gameRenderer;
	public Sounds sounds;
	
	private GameObject modalPanel = null;

	private List<InputListener> inputListeners = new List<InputListener>();
	private List<InputListener> modalListeners;

	private List<UpdateListener> updateListeners = new List<UpdateListener>();
	private List<VisualBase> renderers = new List<VisualBase> ();

	private bool processInput = true;
	public AdController adStarter;

	void Start(){
		Application.targetFrameRate = 60;
		instance = this;
	}

	//load in states... return true while loading is in progress so we won't process Update() code in Update func
	private bool LoadGame(){
		if (!appLoader.IsLoading()) 
			return false;

		appLoader.UpdateRotation ();
		
		if (appLoader.IsLoading()) {
			if (appLoader.MissTick())
				return true; // Load only on selected frames
			switch (appLoader.GetCurrentStage()) {
			case 0:
				VisualMapper.InitMapping ();// prepare mappings class types to objects.
				ParticleManager pm = U3dUtils.createGameObject ("ParticleManager", transform).AddComponent<ParticleManager> ();
				pm.InitInstance ();

				ResourceManager rm = U3dUtils.createGameObject ("ResourceManager", transform).AddComponent<ResourceManager> ();
				
				rm.InitInstance ();

				sounds.InitInstance ();

				
				// PrepareModule reads the static instances set just above, so the InitInstance
				// calls must come first.
				PrepareModule ();

				ResourceManager.instance.LoadResourceCollections ();

				ParticleManager.instance.LoadParticles();

				break;
			case 1:
				LoadGameModule();
				break;
			case 2:				
				LoadMenuModule();
				break;
			case 3:
				// LoadSounds loads one clip per call and returns true while any remain, so this
				// stage repeats over several frames without reaching StageLoaded.
				if (Sounds.instance.LoadSounds ())
					return true;
				updateListeners.Add(gameModule);// loop logics
				inputListeners.Add(gameModule);// user input  
				renderers.Add(gameRenderer);// visual parts

				break;
			default:
				break;
			}
			appLoader.StageLoaded ();

			if (!appLoader.IsLoading ()) {// Final
				appLoader.gameObject.SetActive (false);
			}

		}


		return true;
	}

	private void PrepareModule(){
		Sounds.instance.SetSoundsToLoad (CogsSounds.getSoundResources (), CogsSounds.getMusicResources ());
		ResourceManager.instance.SetCollectionDataToLoad (CogsSprites.GetSpriteCollections (), CogsSprites.GetFontCollections ());

		ParticleManager.instance.SetParticlesToLoad (new string[]{"SteamParticles"}, new int[]{4});
	}

	void LoadGameModule(){

		gameModule = new CogsGameModule ();

		// The renderer type is looked up from the module's runtime type in the mapping stage 0
		// built; moduleInstance is the module just created, since the GameModule constructor sets
		// it.
		gameRenderer = VisualBase.createVisualScriptObject(VisualMapper.GetRegisteredTypeValue(GameModule.moduleInstance.GetType()), this.transform, "gameRenderer", GameModule.moduleInstance);
		gameRenderer.buildVisualComponents(GameModule.moduleInstance.getBaseObjects());
	}
	
	void LoadMenuModule(){
		MenuRenderer.CreateMenuWidget<CogsMenuRenderer> (this.transform);
	}


	//============= ГЛАВНЫЙ ЦИКЛ ===========
	void Update() {

		if (LoadGame ())
			return;

		deltaTime = Time.deltaTime;

		UpdateInput ();

		foreach (UpdateListener ul in updateListeners) {
			ul.updateLogic (deltaTime);
		}



		foreach (VisualBase vb in renderers) {
			if( vb.gameObject.activeInHierarchy ) // Если объект не активный, то не нужно его обновлять...
				vb.updateVisual ();
		}

		Sounds.instance.UpdateMusic ();

		GameCodes ();


	}

	//============= КОНЕЦ ГЛАВНОГО ЦИКЛА  ===========
	
	void UpdateInput(){
		
		// With input disabled InputEvent is not refreshed either, so its fields keep the last
		// processed frame's values.
		if (!processInput)	return;


		InputEvent.update ();

		// While a modal panel is set only its listeners see input; the normal list resumes after
		// HideModalPanel.
		if (modalPanel != null) {
			ProcessInput (modalListeners);
		} else {
			ProcessInput (inputListeners);
		}
	}
	
	public void ProcessInput(List<InputListener> inputListenerList){
		// Earlier listeners have priority; once one calls InputEvent.consume the rest are skipped
		// this frame.
		foreach (InputListener il in inputListenerList) {
			
			if( !InputEvent.isConsumed() ) 
				il.processInput ();
			
			if (InputEvent.isConsumed ())
				break;
		}
	}

	public void AddInputListener(InputListener il){
		// Inserting at index 0 puts the newest listener ahead of all others, including those added
		// during loading.
		inputListeners.Insert (0, il);

	}

	public GameModule getGameModule(){
		return gameModule;
	}

	public void SetModalPanel(GameObject modalPanel, List<InputListener> modalListeners){
		this.modalPanel = modalPanel;
		this.modalListeners = modalListeners;
	}

	public void HideModalPanel(){
		modalPanel = null;
		modalListeners = null;
	}

	public void SetInputEnabled (bool enabled){
		this.processInput = enabled;
	}

	private void GameCodes(){
		
	}


}
