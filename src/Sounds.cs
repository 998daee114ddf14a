/*
 * Plays sound effects and music through two AudioSources, with volumes kept in PlayerPrefs. Clips
 * named in SetSoundsToLoad load one per LoadSounds call. UpdateMusic, called every frame, fades
 * between tracks and, when the music source is idle, starts a random track from the range
 * PlayMusic set; stopMusic and a new range fade rather than cut.
 */
using UnityEngine;

public class Sounds : MonoBehaviour {

	public static float MAX_MUSIC_VOL = .7f;
	
	public static Sounds instance; 
	public AudioSource audioSource;
	public AudioSource musicSource;

	public static Sounds Get()
	{
		return instance;
	}
	//-------- SOUNDS -------
	public AudioClip[] soundsPack;
	
	public AudioClip[] musicPack;
	
	private string[] soundFiles;
	private string[] musicFiles;
	
	private float soundVolume = 1;
	private float musicVolume = 1;
	
	private float delayStart;
	private int minRange, maxRange;
	private int currentIdx = -1;
	private int loadingSounds = 0, loadingMusic = 0;
	private bool noMusic = false;
	
	private bool switchMusic = false;
	private float musicSwitcher;

	
	public void InitInstance () {
		// Only the first call sets instance and loads saved volumes.
		if (instance == null) {
			instance = this;
			
			LoadData ();
		}
	}
	
	public void SetSoundsToLoad (string[] soundFiles, string[] musicFiles){
		this.soundFiles = soundFiles;
		this.musicFiles = musicFiles;
		
		loadingSounds = 0;
		loadingMusic = 0;
		
		musicPack = new AudioClip[musicFiles.Length];
		soundsPack = new AudioClip[soundFiles.Length];
	}

	public bool LoadSounds () {

		// Every music clip loads before any sound clip, one per call; true means more remain.
		if (musicFiles != null && loadingMusic < musicFiles.Length){
			musicPack[loadingMusic] = (AudioClip)Resources.Load(musicFiles[loadingMusic]);		
			loadingMusic ++;
			return true;
		}


		if (soundFiles != null && loadingSounds < soundFiles.Length){
			soundsPack[loadingSounds] = (AudioClip)Resources.Load(soundFiles[loadingSounds]);
			loadingSounds ++;
			return true;
		}

		// Sets the 0.1 s wait UpdateMusic counts down before starting a track.
		delayStart = .1f;

		return false;

	}

	public void PlaySound(int id){
		if (id < soundsPack.Length)
			audioSource.PlayOneShot (soundsPack [id]);
	}

	/// <summary>
	/// A switch fades out over 0.25s, stops, then fades back in over 0.25s while the picker below
	/// starts the new track.
	/// </summary>
	public void UpdateMusic(){

		if (switchMusic) {
			musicSwitcher += 4 * Time.deltaTime;

			if(musicSwitcher < 1){
				musicSource.volume = MAX_MUSIC_VOL * musicVolume * ( 1 - musicSwitcher );
			}else if(musicSwitcher < 2){
				// The old track stops only if music is off or it lies outside the current range;
				// otherwise it keeps playing through the fade-in.
				if(noMusic || currentIdx < minRange || currentIdx > maxRange)musicSource.Stop ();
				musicSource.volume = MAX_MUSIC_VOL * musicVolume * (musicSwitcher - 1);
			}else {
				switchMusic = false;
				musicSource.volume = MAX_MUSIC_VOL * musicVolume;
			}

			// During fade-out the picker below is skipped; from the fade-in half on it runs, so a
			// stopped source gets a new track as volume rises.
			if(musicSwitcher < 1)return;
		}
		
		if (!noMusic && musicPack.Length > 0 && GetMusicVolume () > 0 && !musicSource.isPlaying) {
			
			if( delayStart > 0 ){
				delayStart -= Time.deltaTime;
			}else{
				// maxRange is inclusive, hence the +1: range 0..2 picks 0, 1 or 2.
				currentIdx = Random.Range(minRange, maxRange + 1);
				musicSource.clip = musicPack [currentIdx];
				musicSource.Play ();
				delayStart = .1f;
			}
		}
	}
	
	
	public void SetSoundVol(float v, bool save){
		soundVolume = v;
		audioSource.volume = v;
		if(save)SaveData ();
	}
	
	public void SetMusicVol (float v, bool save){
		musicVolume = v;
		musicSource.volume = v;
		if(save)SaveData ();
		
		// The final volume is scaled by MAX_MUSIC_VOL, so a setting of 1 plays at 0.7.
		musicSource.volume = MAX_MUSIC_VOL * v;
		
	}
	
	public float GetSoundVolume(){
		return soundVolume;
	}
	
	public float GetMusicVolume(){
		return musicVolume;
	}
	
	private void LoadData (){
		
		if(PlayerPrefs.GetInt ("sound_init") == 0){
			PlayerPrefs.SetFloat ("soundfx", 1);
			PlayerPrefs.SetFloat ("music", 1);
			
			PlayerPrefs.SetInt ("sound_init", 1);
		}
		
		soundVolume = PlayerPrefs.GetFloat ("soundfx");
		musicVolume = PlayerPrefs.GetFloat ("music");
		
		SetMusicVol (musicVolume, false);
		SetSoundVol (soundVolume, false);
		
	}

	public void SaveData (){
		PlayerPrefs.SetFloat("soundfx", soundVolume);
		PlayerPrefs.SetFloat("music", musicVolume);
	}


	public void PlayMusic(int rangeMin, int rangeMax){
		// A fade starts only when the current track lies outside the new range.
		if (currentIdx < rangeMin || currentIdx > rangeMax){
			switchMusic = true;
			musicSwitcher = 0;
		}
		
		minRange = rangeMin;
		maxRange = rangeMax;

		noMusic = false;
	}

	public void stopMusic(){
		if (noMusic)return;
		switchMusic = true;
		musicSwitcher = 0;
		noMusic = true;
	}
	
}
