/*
 * Sets up the managers a screen needs, then opens the screen named by args[0] for mission args[1]
 * and sends it each later argument as a method name.
 */
using System;
using UnityEngine;

public class Example {

	public static void Main (string[] args) {
		PlayerPrefs.SetInt ("missionSelected", int.Parse (args[1]));
		new GameObject ("MusicManager").AddComponent<AudioSource> ().enabled = false;
		var sound = new GameObject ("SoundManager");
		sound.AddComponent<AudioSource> ();
		sound.AddComponent<SoundManager> ();
		new GameObject ("CrossPromotion").AddComponent<CrossPromotion> ();
		new GameObject ("AdsInAppManager").AddComponent<AdsInappManager> ();
		var screen = new GameObject (args[0]);
		screen.AddComponent (Type.GetType (args[0]));
		screen.SendMessage ("Start");
		// This range is empty when only two arguments are given, so no button is clicked.
		foreach (var button in args[2..]) {
			screen.SendMessage (button);
		}
	}
}
