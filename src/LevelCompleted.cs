/*
 * Runs the level-complete screen: on start it re-enables music, unlocks the mission after the
 * selected one by writing 0 to its PlayerPrefs Locked key, and shows an interstitial and a video
 * ad. Buttons play a click sound, then load scene 0 or 1; next mission first stores levelCleared
 * as missionSelected.
 */
using UnityEngine;

public class LevelCompleted : MonoBehaviour {

	private int levelCleared;

	// Use this for initialization
	void Start () {

		GameObject.Find ("MusicManager").GetComponent<AudioSource>().enabled = true;

		levelCleared = PlayerPrefs.GetInt ("missionSelected");
		Debug.Log (levelCleared);
		levelCleared = levelCleared + 1;

		// With missionSelected 3, levelCleared becomes 4 and mission4Locked is set to 0.
		PlayerPrefs.SetInt ("mission" + levelCleared + "Locked", 0);
		PlayerPrefs.Save ();

		Debug.Log (levelCleared);

		GameObject.Find ("CrossPromotion").GetComponent<CrossPromotion> ().showCPInterstatial ();
		GameObject.Find ("AdsInAppManager").GetComponent<AdsInappManager> ().showVideoAd ();
	}

	public void mainMenuClicked () {
		GameObject.Find ("SoundManager").GetComponent<SoundManager> ().playSound ();
		Application.LoadLevel (0);
		// cp icon show
		GameObject.Find ("CrossPromotion").GetComponent<CrossPromotion> ().showCPIcon ();
	}

	public void replayClicked () {
		GameObject.Find ("SoundManager").GetComponent<SoundManager> ().playSound ();
		Application.LoadLevel (1);
	}

	public void moreAppsClicked () {
		GameObject.Find ("SoundManager").GetComponent<SoundManager> ().playSound ();
		GameObject.Find ("AdsInAppManager").GetComponent<AdsInappManager> ().showMoreApps ();
	}

	public void nextMissionClicked () {
		// Clearing mission 10 gives 11, which is capped so scene 1 loads mission 10 again.
		if (levelCleared > 10) {
			levelCleared = 10;
		}
		GameObject.Find ("SoundManager").GetComponent<SoundManager> ().playSound ();
		PlayerPrefs.SetInt ("missionSelected", levelCleared);
		PlayerPrefs.Save ();
		Application.LoadLevel (1);
	}
}
