// Stand-in for the game's ad services: each member logs what it would show.
using UnityEngine;

public class CrossPromotion : MonoBehaviour {

	public void showCPInterstatial () {
		Debug.Log ("cross-promotion interstitial shown");
	}

	public void showCPIcon () {
		Debug.Log ("cross-promotion icon shown");
	}
}

public class AdsInappManager : MonoBehaviour {

	public void showVideoAd () {
		Debug.Log ("video ad shown");
	}

	public void showMoreApps () {
		Debug.Log ("more apps shown");
	}
}
