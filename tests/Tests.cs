/*
 * Runs Example.Main with chosen arguments and captures console output as lines. The tests then
 * check the mission prefs, manager state and the order of logged effects for the LevelCompleted
 * and LevelFailed screens.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests {

	static string[] Run (params string[] args) {
		var output = new StringWriter ();
		Console.SetOut (output);
		Example.Main (args);
		// Output ends with a newline, so the last element is empty and lines[^2] is the final
		// logged line.
		return output.ToString ().Split (Environment.NewLine);
	}

	[Theory]
	[InlineData (3, 4)]
	[InlineData (10, 10)]
	public void CompletedUnlocksAndNextMissionIsCapped (int mission, int next) {
		// Locks the next mission beforehand, e.g. mission4Locked for mission 3, so the assertion
		// below shows completion clears it.
		PlayerPrefs.SetInt ("mission" + (mission + 1) + "Locked", 1);
		var lines = Run ("LevelCompleted", mission.ToString (), "nextMissionClicked");
		Assert.Equal (0, PlayerPrefs.GetInt ("mission" + (mission + 1) + "Locked"));
		Assert.Equal (next, PlayerPrefs.GetInt ("missionSelected"));
		Assert.Equal ("load level 1", lines[^2]);
	}

	[Theory]
	[InlineData ("LevelCompleted")]
	[InlineData ("LevelFailed")]
	public void ScreenOpensAndButtonsFollowTheClick (string screen) {
		var lines = Run (screen, "5", "replayClicked", "moreAppsClicked", "mainMenuClicked");
		// FindLast returns the newest MusicManager, because the static scene keeps objects from
		// earlier runs.
		Assert.True (GameObject.Find ("MusicManager").GetComponent<AudioSource> ().enabled);
		Assert.Contains ("cross-promotion interstitial shown", lines);
		Assert.Contains ("video ad shown", lines);
		Assert.Equal (5, PlayerPrefs.GetInt ("missionSelected"));
		Assert.Equal (new[] { "SoundManager plays", "load level 1", "SoundManager plays", "more apps shown", "SoundManager plays", "load level 0", "cross-promotion icon shown", "" }, lines[^8..]);
	}
}
