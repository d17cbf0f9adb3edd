/*
 * Runs the level-failed screen: on start it re-enables music and shows a cross-promotion
 * interstitial and a video ad. Its buttons play the click sound, then load scene 0, open more
 * apps, or reload scene 1. It writes no PlayerPrefs, so missionSelected stays on the failed
 * mission for a retry.
 */
using UnityEngine;

public class LevelFailed : MonoBehaviour {

	// Use this for initialization
	void Start () {
		GameObject.Find ("MusicManager").GetComponent<AudioSource>().enabled = true;
		// cp show
		GameObject.Find ("CrossPromotion").GetComponent<CrossPromotion> ().showCPInterstatial ();
		GameObject.Find ("AdsInAppManager").GetComponent<AdsInappManager> ().showVideoAd ();
	}

	public void mainMenuClicked () {
		GameObject.Find ("SoundManager").GetComponent<SoundManager> ().playSound ();
		Application.LoadLevel (0);
		// cp icon show
		GameObject.Find ("CrossPromotion").GetComponent<CrossPromotion> ().showCPIcon ();
	}

	public void moreAppsClicked () {
		GameObject.Find ("SoundManager").GetComponent<SoundManager> ().playSound ();
		GameObject.Find ("AdsInAppManager").GetComponent<AdsInappManager> ().showMoreApps ();
	}

	public void replayClicked () {
		GameObject.Find ("SoundManager").GetComponent<SoundManager> ().playSound ();
		Application.LoadLevel (1);
	}
}
