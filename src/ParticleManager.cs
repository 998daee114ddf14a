/*
 * Fixed pool of particle objects, one row of hidden copies per prefab name, built by LoadParticles
 * after SetParticlesToLoad and InitInstance. ActivateParticle hands out inactive copies in
 * round-robin order, and ClearParticles reparents every copy back under the manager and hides it.
 */
using UnityEngine;

public class ParticleManager : MonoBehaviour {
	
	public static ParticleManager instance;
	
	private string[] particleResources;
	private int[] maxParticleCopies;

	private int[] currentPointer;
	private GameObject[][] particlesObjects;
	
	public void InitInstance(){
		instance = this;
	}

	public void SetParticlesToLoad(string[] particleToLoad, int[] maxCopies){
		particleResources = particleToLoad;
		maxParticleCopies = maxCopies;
	}
	
	public void LoadParticles(){
		currentPointer = new int[particleResources.Length];
		particlesObjects = new GameObject[particleResources.Length][];
		
		for (int i = 0; i < particleResources.Length; i++) {
			int copies = maxParticleCopies[i];
			particlesObjects[i] = new GameObject[copies];
			Object particlePrefab = Resources.Load(particleResources[i]);
			for(int j = 0; j < copies; j ++){
				particlesObjects[i][j] = (GameObject)Instantiate(particlePrefab, Vector3.zero, Quaternion.identity);
				particlesObjects[i][j].transform.parent = transform;
				particlesObjects[i][j].transform.localScale = Vector3.one;
				particlesObjects[i][j].name = particleResources[i];
				// Copies start hidden so ActivateParticle treats them as free.
				particlesObjects[i][j].gameObject.SetActive(false);
			}
		}
	}
	
	public void ClearParticles() {
		for (int i = 0; i < particlesObjects.Length; i++){
			for (int j = 0; j < particlesObjects[i].Length; j++){
				particlesObjects[i][j].transform.parent = transform;
				particlesObjects[i][j].gameObject.SetActive(false);
			}
		}

	}

	public GameObject ActivateParticle(int id){
		// Starts at the slot after the last one handed out and tries each copy at most once; with
		// all copies active, e.g. all 4 in use, it returns null.
		for (int i = 0; i < maxParticleCopies [id]; i ++) {
			GameObject particle = particlesObjects [id] [currentPointer[id]];
			currentPointer[id] ++;
			currentPointer[id] %= maxParticleCopies[id];
			if(!particle.gameObject.activeSelf){
				particle.gameObject.transform.localRotation = Quaternion.identity;
				particle.gameObject.SetActive (true);

				return particle;
			}
		}
		return null;
	}
}
