/*
 * Drives the game's three screens, main menu, level selection and play, by switching which of
 * three root objects is active and recording the screen in menuState. BuildMenuWidget builds every
 * object once. processAction then maps button actions onto ShowLevels, StartGame, PauseGame and
 * ResumeGame, which switch roots, turn game logic on or off and change the music. Update reads
 * CogsGameModule each frame during play to refresh texts and light star bulbs, and spins gears on
 * the other screens. It also advances registered pulsators in every state. ShowLevels recounts
 * progress before it decides whether to play one-time completion effects, which are guarded by
 * DataStore flags.
 */
using UnityEngine;

public class CogsMenuRenderer : MenuRenderer
{
	/// <summary>
	/// Static handle to the renderer, assigned when BuildMenuWidget runs.
	/// </summary>
	public static CogsMenuRenderer cogsMenuInstance;

	protected Tk2dPanel pausePanel;
	protected Tk2dPanel completePanel;
	protected Tk2dPanel summaryPanel;
	protected GameObject menuRoot;
	protected GameObject levelsRoot;
	protected GameObject gameRoot;

	public Tk2dButton gamePauseButton;
	public Tk2dButton gameMenuButton;
	public tk2dSlicedSprite gameLevelBacksprite;

	public tk2dSprite goldMenuGear;
	public tk2dSprite goldMenuShadow;

	public tk2dTextMesh levelMesh;
	public tk2dTextMesh movesScore;
	public tk2dTextMesh bestScore;

	public Tk2dBulbFlasher[] lampCompleted;

	/// <summary>
	/// Three star lamps parented to gameRoot; Update lights them as stars are earned, and ResetMenu
	/// turns them off again.
	/// </summary>
	private Tk2dBulbFlasher[] bulbFlashers;

	private U3dSlidePanel slidePanel;
	private tk2dTextMesh levelsComplete;
	private tk2dTextMesh cogsComplete;
	private GameObject topAnchor;

	private ParticleSystem winParticles;

	/// <summary>
	/// countLevelComplete and countStars are recomputed by UpdateLevelButtons, and ShowLevels reads
	/// them right after that call.
	/// </summary>
	private int countLevelComplete;
	private int countStars;

	private System.Collections.Generic.List<Tk2dLevelButton> levelButtonList = new System.Collections.Generic.List<Tk2dLevelButton>();
	private System.Collections.Generic.List<RegPulsator> pulsatorList = new System.Collections.Generic.List<RegPulsator>();
	/// <summary>
	/// Lets the level list centre on the current level only the first time it is shown.
	/// </summary>
	private bool					listFirstShow = true; 

	protected override void BuildMenuWidget()
	{
		cogsMenuInstance = this;
		
		base.BuildMenuWidget();

		// create  the menu root 
		menuRoot = U3dUtils.createGameObject("menu", transform);
		// The levels and game roots start inactive, so the main menu is the first screen visible.
		levelsRoot = U3dUtils.createGameObject("levels", transform);
		levelsRoot.SetActive(false);
		gameRoot = U3dUtils.createGameObject("game", transform);
		gameRoot.SetActive(false);

		//create the screen overflow background
		tk2dSprite overflow = Tk2dUtils.createSprite(transform, CogsSprites.MENU_BACK,U3dColors.BACK_CUSTOM_COLOR_2, 10f);
		overflow.transform.localScale = 2f * Vector3.one;
		
		CogsMenuBuilder.createMenuPanel(this);
		CogsMenuBuilder.createAppExitButton(this);
		// The builder receives levelButtonList, which Update, ShowLevels and UpdateLevelButtons
		// later iterate.
		slidePanel = CogsMenuBuilder.createSlidePanel(this, levelButtonList);
		topAnchor = CogsMenuBuilder.createTopPanel(this);
		levelsComplete = CogsMenuBuilder.createLevelsLabel(this, topAnchor);
		cogsComplete = CogsMenuBuilder.createCogsCompleteLabel(this, topAnchor);
		CogsMenuBuilder.buildGameUI(this);

		// Create Panels
		pausePanel = CogsPanelBuilder.BuildPausePanel(transform, new Vector2(6*100, 32*10), CogsProperties.TEXT_PAUSE, this,
													new string[] { CogsSprites.ICON_MENU, CogsSprites.ICON_RESUME },
													new Action[] { Action.SHOW_LEVELS, Action.RESUME });
		// Both panels are built up front and hidden until needed.
		pausePanel.hide();
		completePanel = CogsPanelBuilder.BuildCompletePanel(transform, this);
		completePanel.hide();

		winParticles = ResourceManager.InstantiateResource("VictoryParticles").GetComponent<ParticleSystem>();
		winParticles.gameObject.transform.parent = transform;
		winParticles.transform.position = new Vector3(0, 4.14f, -9.0f);
		winParticles.transform.localRotation = Quaternion.Euler(90, 0, 0);

		float startPosX = -1.0f;
		float startPosY = 2.8f;
		float posXFactor = 1.0f;

		// Bulbs are spaced one unit apart starting at x -1, giving x positions -1, 0 and 1 at
		// height 2.8.
		bulbFlashers = new Tk2dBulbFlasher[3];
		for(int i = 0 ; i < bulbFlashers.Length ; i++)
		{
			bulbFlashers[i] = Tk2dBulbFlasher.createBulbFlasher(gameRoot.transform);
			bulbFlashers[i].transform.position = new Vector3(startPosX + i * posXFactor, startPosY, 0);
		}


		CogsSounds.playCogsMenu();
	}

	public void Update()
	{
		if (menuState == MenuState.GAME)
		{

			// update all texts
			movesScore.text = "MOVES: " + CogsGameModule.instance.getCurrentScore();
			// The best score line is hidden while the best score is 0.
			bestScore.gameObject.SetActive(CogsGameModule.instance.getBestScore() > 0);
			bestScore.text = "BEST: " + CogsGameModule.instance.getBestScore();
			levelMesh.text = "LEVEL: " + CogsGameModule.instance.getCurrentLevel();

			if (CogsGameModule.instance.isLevelComplete())
			{
				// check bulbs
				for (int i = 0; i < CogsGameModule.instance.currentStars; i++)
				{
					// Records whether the bulb was lit before this frame, so the sound below plays
					// only on the off-to-on change.
					bool flashState = bulbFlashers[i].bulbLight.gameObject.activeInHierarchy;
					// Only the first currentStars bulbs are evaluated. A bulb lights when this
					// value reaches 1, that is when getCompleteAmount() is at least (i + 4) *
					// 0.33. For i = 0 that is 1.32, for i = 1 it is 1.65 and for i = 2 it is 1.98.
					bulbFlashers[i].setBulbFlash((CogsGameModule.instance.getCompleteAmount() - ((i + 3) * 0.33f)) / 0.33f);

					if (!flashState && bulbFlashers[i].bulbLight.gameObject.activeInHierarchy)
					{
						// The enum offset selects a separate sound for each star, starting from
						// COGS_STAR_1.
						CogsSounds.playCogsSound(CogsSounds.CogsSoundsEnum.COGS_STAR_1 + i);
					}
				}
			}
		}
		else if (menuState == MenuState.LEVELS)
		{
			// Advances the shared angle once per frame, and each level button then applies it to
			// its own gear.
			Tk2dLevelButton.UpdateRotationAngle(Time.deltaTime);

			for(int i = 0 ; i < levelButtonList.Count ; i++)
			{
				levelButtonList[i].updateCogs();
			}
		}
		else if (menuState == MenuState.MENU)
		{
			Tk2dLevelButton.UpdateRotationAngle(Time.deltaTime);
			float rotationAngle = Tk2dLevelButton.rotationAngle;
			// The rotation is reset before it is applied, so the gear shows the absolute shared
			// angle rather than adding to it every frame.
			goldMenuGear.transform.localRotation = Quaternion.identity;
			goldMenuGear.transform.Rotate(Vector3.back, rotationAngle, Space.World);

			goldMenuShadow.transform.localRotation = goldMenuGear.transform.localRotation;
		}

		// Pulsators run whatever the screen. A completed one is removed and i is stepped back, so
		// the element that shifts into slot i is not skipped.
		for(int i = 0 ; i < pulsatorList.Count ; i++)
		{
			RegPulsator pulsator = pulsatorList[i];
			pulsator.updateRegistered(GameMaster.deltaTime);
			if(pulsator.isCompleted())
			{
				pulsatorList.RemoveAt(i);
				i--;
			}
		}
	}

	public override void processAction(Action action)
	{
		// Every action clears active particles first, whichever branch follows.
		ParticleManager.instance.ClearParticles();

		if (action == Action.MENU)
		{
			menuState = MenuState.MENU;
			menuRoot.SetActive(true);
			levelsRoot.SetActive(false);
			gameRoot.SetActive(false);

			GameMaster.instance.getGameModule().setLogicActive(false);
		}

		else if (action == Action.START)
		{
			StartGame();
		}

		else if (action == Action.SHOW_LEVELS)
		{
			ShowLevels();
		}

		else if (action == Action.CHOOSE_LEVEL)
		{
			// The level number comes from the parameter of the most recently pressed button.
			int chooseLevel = Tk2dButton.pressedParam;
			GameMaster.instance.getGameModule().setCurrentLevel(chooseLevel);
			StartGame();
		}

		else if (action == Action.NEXT_LEVEL)
		{
			// On the last level the player returns to the level list instead of moving past
			// MAX_LEVELS.
			if (GameMaster.instance.getGameModule().getCurrentLevel() == CogsGameModule.MAX_LEVELS)
			{
				ShowLevels();
			}
			else
			{
				GameMaster.instance.getGameModule().incCurrentLevel();
				StartGame();
			}
		}

		else if (action == Action.PAUSE)
		{
			PauseGame();
		}

		else if (action == Action.RESUME)
		{
			ResumeGame();
		}

		else if (action == Action.RESTART)
		{
			StartGame();
		}

		else if (action == Action.EXIT)
		{
			Debug.Log("Exit app");
			Application.Quit();
		}
	}

	public void ShowLevels()
	{
		menuState = MenuState.LEVELS;

		// Hides the completion panel in case the levels screen is reached from it.
		completePanel.hide();
		
		menuRoot.SetActive(false);
		gameRoot.SetActive(false);

		GameMaster.instance.getGameModule().setLogicActive(false);
		levelsRoot.SetActive(true);

		//update unlocking flags
		UpdateLevelButtons();

		// The counts checked below were just refreshed by UpdateLevelButtons.
		RegPulsator pulsator;
		bool	special = false;
		// Runs once only: the flag stored in DataStore stops the gold highlight from repeating on
		// later visits. The same pattern guards the all-levels block below.
		if(countStars == 300 && !DataStore.getFlag(CogsProperties.KEY_STARS_COMPLETED))
		{
			DataStore.setFlag(CogsProperties.KEY_STARS_COMPLETED, true);
			pulsator = new RegPulsator(cogsComplete.gameObject); 
			pulsator.setScaleRatio(0.5f);
			pulsator.swapTextColorAtStart(cogsComplete, U3dColors.GOLDISH_TXT);
			pulsatorList.Add(pulsator);
			special = true;
		}

		if(countLevelComplete == CogsGameModule.MAX_LEVELS && !DataStore.getFlag(CogsProperties.KEY_LEVELS_COMPLETED))
		{
			DataStore.setFlag(CogsProperties.KEY_LEVELS_COMPLETED, true);
			pulsator = new RegPulsator(levelsComplete.gameObject); 
			pulsator.setScaleRatio(0.5f);
			pulsator.swapTextColorAtStart(levelsComplete, U3dColors.GOLDISH_TXT);
			pulsatorList.Add(pulsator);

			// for levels 
			for(int i = 0 ; i < levelButtonList.Count ; i++)
			{
				// Staggers the pulses in waves of ten buttons; for example button 13 gets 0.2 * 3
				// = 0.6.
				float delay = 0.2f * (i % 10);
				pulsator = new RegPulsator(levelButtonList[i].gear.gameObject); 
				pulsator.setDelay(delay);
				// Each button gets three pulsators, and only the gear also swaps to the gold
				// sprite.
				pulsator.swapImageAtStart(levelButtonList[i].gear, CogsSprites.CGS_GEAR_GOLD);
				pulsatorList.Add(pulsator);
				pulsator = new RegPulsator(levelButtonList[i].gearShadow.gameObject); 
				pulsator.setDelay(delay);
				pulsatorList.Add(pulsator);
				pulsator = new RegPulsator(levelButtonList[i].gearTop.gameObject); 
				pulsator.setDelay(delay);
				pulsatorList.Add(pulsator);
			}
			special = true;
		}

		if(special)
		{
			// Stopping before Play restarts the effect from the beginning if it is still running.
			if(winParticles.isPlaying)
			{
				winParticles.Stop();
			}	
			winParticles.Play();
			CogsSounds.playCogsSound(CogsSounds.CogsSoundsEnum.COGS_WIN);
		}

		CogsSounds.playCogsMenu();
	}

	private void ResetMenu()
	{
		// Reverses the button swap made by ShowLevelComplete, so the pause button is back when
		// play starts.
		gameMenuButton.gameObject.SetActive(false);
		gamePauseButton.gameObject.SetActive(true);

		for(int i = 0 ; i < bulbFlashers.Length ; i++)
		{
			// Switches each bulb off and returns it to its resting depth of 4.9 and 4.8.
			bulbFlashers[i].setBulbFlash(0);
			bulbFlashers[i].moveBackIntoPosition();
		}
	}
	
	public void StartGame()
	{
		menuState = MenuState.GAME;
		
		menuRoot.SetActive(false);
		levelsRoot.SetActive(false);
		gameRoot.SetActive(true);

		completePanel.hide();
		
		// The module is initialised before its logic is switched on.
		GameMaster.instance.getGameModule().init();
		GameMaster.instance.getGameModule().setLogicActive(true);

		ResetMenu();

		CogsSounds.playCogsGame();
	}

	public void PauseGame()
	{
		pausePanel.showModal(true, true);

		CogsSounds.stopCogsMusic();
	}

	public void ResumeGame()
	{
		CogsSounds.playCogsGame();
	}

	public void ShowLevelComplete()
	{
		// Runs only during play with no panel open, so repeated calls while the panel is showing
		// do nothing.
		if (menuState == MenuState.GAME && !pausePanel.gameObject.activeInHierarchy && !completePanel.gameObject.activeInHierarchy)
		{
			completePanel.show();

			gamePauseButton.gameObject.SetActive(false);
			gameMenuButton.gameObject.SetActive(true);

			for(int i = 0 ; i < bulbFlashers.Length ; i++)
			{
				// Moves the bulbs from z 4.9 and 4.8 to -2.1 and -2.2 while the completion panel
				// is shown.
				bulbFlashers[i].moveForward();
			}

			if(GameMaster.instance.adStarter.CheckPlayAd())
				GameMaster.instance.adStarter.JustPlayAd();

			CogsSounds.stopCogsMusic();
		}
	}

	private void UpdateLevelButtons()
	{
		GameObject currentLevelButtonObj = null;
		bool passed = false;

		countLevelComplete = 0;
		countStars = 0;
		for(int i = 0 ; i < levelButtonList.Count ; i++)
		{
			// A button is blocked whenever its level is not unlocked in DataStore.
			levelButtonList[i].getButton().SetBlocked(!DataStore.isLevelUnlocked(levelButtonList[i].getButton().GetParam()));
			levelButtonList[i].updateButtonState();

			if (DataStore.isLevelCompleted(levelButtonList[i].getButton().GetParam()))
			{
				countLevelComplete++;
				countStars += CogsGameModule.getBestStarsForLevel(levelButtonList[i].getButton().GetParam());

				// currentLevelButtonObj ends up as the first incomplete level's button. If every
				// level is complete it is the last button, because each completed button
				// overwrites it until passed is set.
				if (!passed)
					currentLevelButtonObj = levelButtonList[i].getButton().gameObject;
			}
			else
			{
				if (!passed)
				{
					passed = true;
					currentLevelButtonObj = levelButtonList[i].getButton().gameObject;
				}
			}
		}

		slidePanel.updateClipping();

		// Percentage of the maximum of three stars per level, using integer division; for example
		// 10 levels with 15 stars gives 100 * 15 / 30 = 50.
		int cogsCount = 100 * countStars / (3 * levelButtonList.Count);

		int levelComplete = 100 * countLevelComplete / levelButtonList.Count;
		levelsComplete.text = levelComplete.ToString() + "%";

		cogsComplete.text = cogsCount.ToString() + "%";

		for(int i = 0 ; i < lampCompleted.Length ; i++)
		{
			// Lamp i lights above 33 * (i + 1) percent; for example 66% lights only lamp 0, and
			// 67% also lights lamp 1.
			lampCompleted[i].setBulbFlash( cogsCount > ((i + 1) * 33) ? 1 : 0);
		}

		if(listFirstShow)
		{
			// Centring happens only on the first visit, so later visits keep the player's scroll
			// position.
			slidePanel.centerOnComponent(currentLevelButtonObj);
			listFirstShow = false;
		}

	}

	public GameObject getLevelsRoot()
	{
		return levelsRoot;
	}

	public GameObject getMenuRoot()
	{
		return menuRoot;
	}

	public GameObject getGameRoot()
	{
		return gameRoot;
	}
}
