/*
 * Holds tk2d sprite collections and one font loaded from Resources prefabs by name, with static
 * lookups on the single instance. Names are set through SetCollectionDataToLoad before
 * LoadResourceCollections runs.
 */
using UnityEngine;

public class ResourceManager : MonoBehaviour {
		
	public static ResourceManager instance;
	public tk2dSpriteCollectionData[] spriteCollections;
	public tk2dFontData fontData;

	private string[] collectionsToLoad;
	private string fontToLoad;

	public void InitInstance(){
		instance = this;

	}

	public void SetCollectionDataToLoad(string[] collections, string font){
		fontToLoad = font;
		collectionsToLoad = collections;
	}

	public void LoadResourceCollections(){
		//Load collections

		spriteCollections = new tk2dSpriteCollectionData[collectionsToLoad.Length];
		for (int i = 0; i < collectionsToLoad.Length; i++){
			spriteCollections[i] = ((GameObject)Resources.Load(collectionsToLoad[i])).GetComponent<tk2dSpriteCollectionData>();
		}

		// A null font name skips font loading and leaves fontData as it was.
		if (fontToLoad != null) {
			fontData = ((GameObject)Resources.Load (fontToLoad)).GetComponent<tk2dFontData>();
		}
	}


	public static GameObject InstantiateResource(string path){
		Object prefab = Resources.Load(path);
		GameObject inst = (GameObject)Instantiate(prefab, Vector3.zero, Quaternion.identity);
		return inst;
	}

	public static tk2dSpriteCollectionData getCollectionForSprite(string sprite){
		// Returns the first collection in load order that has a sprite of this name, or null when
		// none does.
		for (int i = 0; i < instance.spriteCollections.Length; i ++)
			if(instance.spriteCollections[i].GetSpriteIdByName(sprite, -1) >= 0){
				return instance.spriteCollections[i];
			}


		return null;
	}

	public static tk2dFontData getDefaultFont(){
		return instance.fontData;
	}

	
}
