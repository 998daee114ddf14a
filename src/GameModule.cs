/*
 * Base game module holding the level number, score, stars and completion state, and collecting
 * each LogicBase created while it is moduleInstance so a renderer can be built for them. Its
 * constructor publishes itself as moduleInstance; the action and input handlers are empty hooks
 * for subclasses.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameModule : LogicBase, ActionListener, InputListener {

	public const int MAX_SCORE = 999;

	public static GameModule moduleInstance = null;

	//-------- VARIABLES ----------
	protected int currentLevel = 0; // 1 based
	protected int currentScore = 0;
	public int currentStars = 0;
	protected int bestScore = 0;
	protected bool levelCompleted = false;
	protected float completeAmount;

	private List<LogicBase> baseObjects = new List<LogicBase>();

	public GameModule (){
		moduleInstance = this;
	}

	public virtual void processAction(Action action){

	}

	public virtual void processInput(){

	}


	protected virtual void processActiveInput(){

	}

	public override void init(){
		base.init ();
		levelCompleted = false;
		currentScore = 0;
		currentStars = 0;
		// Reads the stored best for currentLevel, so setCurrentLevel must come before init; an
		// unplayed level gives 0.
		bestScore = DataStore.getBestScore (currentLevel);
	}

	public virtual void loadRandomData(){

	}



	public void addBaseObjects(LogicBase baseObject){
		baseObjects.Add (baseObject);
	}

	public List<LogicBase> getBaseObjects(){
		return baseObjects;
	}

	public bool isLevelComplete(){
		return levelCompleted;
	}

	public virtual void setLevelComplete(){
		levelCompleted = true;
	}

	//------- GET LEVEL NUM --------
	public int getCurrentLevel(){
		return currentLevel;
	}

	public void setCurrentLevel(int level){
		currentLevel = level;
	}


	//-------- INC CURRENT LEVEL ------
	public void incCurrentLevel(){
		currentLevel ++;
	}

	public int getCurrentScore(){
		return currentScore;
	}

	public void incCurrentScore(){
		// Capped at MAX_SCORE, so calls at 999 leave the score unchanged.
		if(currentScore < MAX_SCORE)
			currentScore ++;
	}

	
	public int getBestScore(){
		return bestScore;
	}
}
