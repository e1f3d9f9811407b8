// The start: plays the engine for one scene, a frame per line of input.
using System;
using UnityEngine;
using SIS;

Application.levelCount = 5;
DBManager.instance = new DBManager ();
var ads = new Ads ();
var menu = new LevelManagerMenu { Level2 = new GameObject (), Level3 = new GameObject (), Hero = new FPSPlayer () };
ads.SendMessage ("Awake");
menu.SendMessage ("Start");
string line;
while (!Application.quitting && (line = Console.ReadLine ()) != null) {
	Input.keys = new (line.Split ());
	ads.SendMessage ("Update");
	menu.SendMessage ("Update");
}
