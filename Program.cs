/*
 * Drives the tutorial scripts from text commands: Load stores the level, builds a tutorialManager
 * with fresh objects and six hidden hints, then runs its Start. Each Frame applies one command,
 * runs one Update and one FixedUpdate, and reports what is visible.
 */
using System;
using System.Numerics;
using UnityEngine;

public static class Program {
	static lookattarget look;

	public static tutorialManager Load (int level) {
		UserPrefs.currentLevel = level;
		look = new lookattarget ();
		var tm = new tutorialManager {
			TutPanel = new GameObject (),
			TopBar = new GameObject (),
			Throttle = new GameObject (),
			SprayBtn = new GameObject (),
			MCR = new UnityStandardAssets.CrossPlatformInput.MobileControlRig (),
			Tutorials = Array.ConvertAll (new GameObject [6], g => new GameObject { activeSelf = false })
		};
		tm.SendMessage ("Start");
		return tm;
	}

	public static string Frame (tutorialManager tm, string line) {
		var words = line.Split (' ');
		// Any other word clears the flag, so a tap lasts exactly one frame.
		Input.tapped = words [0] == "tap";
		if (words [0] == "show") {
			tm.showTut (int.Parse (words [1]));
		} else if (words [0] == "hide") {
			tm.HideTut ();
		} else if (words [0] == "target") {
			// The words after target become the position, so "target 3 0 4" gives (3, 0, 4).
			lookattarget.tgt = new Transform { position = new Vector3 (Array.ConvertAll (words [1..], float.Parse)) };
		}
		tm.SendMessage ("Update");
		look.SendMessage ("FixedUpdate");
		// hint is -1 when no tutorial object is active.
		return $"hint {Array.FindIndex (tm.Tutorials, t => t.activeSelf)}, panel {tm.TutPanel.activeSelf}, top bar {tm.TopBar.activeSelf}, throttle {tm.Throttle.activeSelf}, spray {tm.SprayBtn.activeSelf}, controls {tm.MCR.enabled}, facing {look.transform.forward}";
	}

	static void Main (string[] args) {
		var tm = Load (int.Parse (args [0]));
		// Starting at an empty line runs one frame before any input is read, and null at end of
		// input stops the loop.
		for (var line = ""; line != null; line = Console.ReadLine ()) {
			Console.WriteLine (Frame (tm, line));
		}
	}
}
