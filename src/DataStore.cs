/*
 * Static level progress and flags kept in PlayerPrefs under keys built from the level number. A
 * level counts as completed once its stored best is above 0, and a level unlocks when the previous
 * one is completed, with level 1 always open.
 */
using UnityEngine;

public class DataStore {

	

	public static bool isLevelCompleted(int level){
		return getBestScore(level) > 0;
	}

	public static bool isLevelUnlocked(int level){
		if (level == 1)return true;// always first is unlocked
		
		return isLevelCompleted (level - 1);
	}

	//------------- BEST SCORES ---------------
	public static int getBestScore(int level){
		return PlayerPrefs.GetInt ("Cogs_" + level + "_best");
	}
	
	public static void setBestScore(int level, int newBest){
		PlayerPrefs.SetInt ("Cogs_" + level + "_best", newBest);
	}
	
	public static bool updateBestScore(int level, int currentScore){
		if (currentScore > getBestScore (level)) {
			setBestScore (level, currentScore);
			return true;
		}
		return false;
	}
	
	public static bool updateBestScoreDesc(int level, int currentScore){
		// For lower-is-better scores a stored 0 means no score yet: stored 0 and current 12 writes
		// 12, while stored 12 and current 15 keeps 12.
		if (getBestScore (level) == 0 || currentScore < getBestScore (level)) {
			setBestScore (level, currentScore);
			return true;
		}
		return false;
	}
	
	//-------------------- FLAGS -----------
	public static bool getFlag(string flagName){
		return PlayerPrefs.GetInt (flagName) != 0;
	}
	
	public static void setFlag(string flagName, bool value){
		PlayerPrefs.SetInt (flagName, value ? 1 : 0);
	}
}
