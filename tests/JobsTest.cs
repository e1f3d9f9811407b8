/*
 * Tests Ads and LevelManagerMenu on the stub engine: each test resets purchases, drives the
 * scripts through frame keys or sent messages, and checks logs, the loaded scene, active levels
 * and healing.
 */
using System;
using System.IO;
using SIS;
using UnityEngine;
using Xunit;

public class JobsTest {
	/// <summary>
	/// xUnit builds a new instance for each test, so each test starts with nothing bought.
	/// </summary>
	DBManager db = DBManager.instance = new DBManager ();

	string Wake () {
		var log = new StringWriter ();
		// Console output is captured so the test can match what Awake logs.
		Console.SetOut (log);
		new Ads ().SendMessage ("Awake");
		return log.ToString ();
	}

	void Press (string key) {
		Input.keys = new () { key };
		new Ads ().Update ();
	}

	LevelManagerMenu Menu () {
		var menu = new LevelManagerMenu { Level2 = new GameObject (), Level3 = new GameObject (), Hero = new FPSPlayer () };
		menu.SendMessage ("Start");
		return menu;
	}

	[Fact]
	public void WakeShowsAnAdUnlessNoAdsIsBought () {
		Assert.Matches ("Interstitial shown\\s+Ads showed", Wake ());
		db.Buy ("no_ads");
		Assert.Matches ("^Awake\\s+No ads\\s+$", Wake ());
		DBManager.instance = null;
		Assert.Contains ("Interstitial", Wake ());
	}

	[Fact]
	public void KeysLoadScenesAndQuit () {
		Application.levelCount = 5;
		Press ("Backslash");
		Assert.Equal (1, Application.loadedLevel);
		Press ("RateUs");
		Assert.Equal (4, Application.loadedLevel);
		// With five levels, Backslash from scene 4 is expected to wrap round to 0.
		Press ("Backslash");
		Assert.Equal (0, Application.loadedLevel);
		Press ("Escape");
		Assert.True (Application.quitting);
	}

	[Fact]
	public void MenuShowsBoughtLevelsAndNoDamageHeals () {
		db.Buy ("dino1");
		var menu = Menu ();
		Assert.True (menu.Level2.activeSelf);
		Assert.False (menu.Level3.activeSelf);
		menu.SendMessage ("Update");
		Assert.Equal (0, menu.Hero.hitPoints);
		db.Buy ("no_damage");
		menu.SendMessage ("Update");
		menu.SendMessage ("Update");
		// Two frames after no_damage is bought give 20, so each frame heals 10.
		Assert.Equal (20, menu.Hero.hitPoints);
		DBManager.instance = null;
		menu = Menu ();
		Assert.False (menu.Level2.activeSelf || menu.Level3.activeSelf);
	}
}
