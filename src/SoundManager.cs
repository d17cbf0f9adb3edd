/*
 * Plays the AudioSource on this component's own GameObject.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {

	public void playSound () {
		gameObject.GetComponent<AudioSource> ().Play ();
	}
}
