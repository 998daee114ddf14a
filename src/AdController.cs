/*
 * Decides when to show an ad and shows it. CheckPlayAd needs both a call counter kept in
 * PlayerPrefs and a 300-second gap since the last ad. DelayAd arms a countdown that Update turns
 * into JustPlayAd, and one second later Update runs the stored callback once.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class AdController : MonoBehaviour {

	//--------- USER INTERFACE  ------------
	public bool PlayPostponeAd{get;set;}
	public bool PostponeAd{get;set;}
	public float Delay{
		get{
			return _delay;
		}
		set{
			_delay = value;
		}
	}

	public delegate void Execute();

	void Start (){
		// Backdating by AD_DELAY lets the time check pass at once, so the first ad of a run waits
		// only on the counter.
		lastPlayed = Time.time - AD_DELAY;
	}

	void Update (){
		// Above 0 Delay counts down to the ad; between 0 and -1 it counts the extra second before
		// the callback; -1, the starting value, is idle.
		if (Delay > 0) {
			Delay -= Time.deltaTime;
			if(Delay <= 0){
				Delay = 0;
				JustPlayAd();
			}

		} else if (Delay > -1) {
			Delay -= Time.deltaTime;
			if(Delay <= -1){
				ClearState();
			}

		}
	}

	public bool CheckPlayAd(){
		// IncCheckCounter runs on every call, even when the time check fails; with the starting
		// limit of 4, the fourth call is the first that can return true.
		return IncCheckCounter() && CheckTime();
	}

	public void DelayAd(float delay, Execute onAdClear){
		Delay = delay;
		this.onAdClear = onAdClear;
	}

	public void JustPlayAd(){
		Debug.Log ("Playing Add");
		PostponeAd = false;
		PlayPostponeAd = false;
		
		lastPlayed = Time.time;
		maxAdCount = NEXT_MAX_AD_COUNT;
		
		PlayerPrefs.SetInt(KEY_COUNT, 0);
		if (Advertisement.IsReady ()){
			Advertisement.Show();
		}

	}

	void ClearState (){
		if (onAdClear != null) {
			onAdClear();
			onAdClear = null;
		}
	}

	private bool IncCheckCounter(){
		int count = PlayerPrefs.GetInt(KEY_COUNT);
		count ++;
		if (count > maxAdCount) {
			count = maxAdCount;
		}
		PlayerPrefs.SetInt(KEY_COUNT, count);

		return count >= maxAdCount;
	}

	public bool CheckTime(){

		if (lastPlayed > Time.time) {
			lastPlayed = Time.time - AD_DELAY;
		}

		return (Time.time - lastPlayed >= AD_DELAY);
	}
	
	//--------- VARIABLES  -----------
	private const float AD_CLEAR_DELAY = 1f;
	private const string KEY_COUNT = "ad_counter";
	private const float AD_DELAY = 300f; //5 * 60 seconds
	private const int START_MAX_AD_COUNT = 4;
	private const int NEXT_MAX_AD_COUNT = 2;
	private int maxAdCount = START_MAX_AD_COUNT;
	private float lastPlayed;
	private float _delay = -1f;
	private Execute onAdClear;
}
