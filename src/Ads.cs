/*
 * Shows a Chartboost interstitial on Awake unless a DBManager instance reports "no_ads" as
 * purchased, and checks input each frame to quit, open the last scene or step to the next one.
 */
using UnityEngine;
using ChartboostSDK;
using SIS;

public class Ads : MonoBehaviour {

	// Use this for initialization
	void Awake () {
		Debug.Log ("Awake");
		if (DBManager.GetInstance ()) {
			if (!DBManager.isPurchased ("no_ads")) {
				Chartboost.showInterstitial (CBLocation.Default);
				Debug.Log ("Ads showed");
			} else {
				Debug.Log ("No ads");
			}
		} else {
			// Without a DBManager instance the purchase can't be checked, so the ad is shown
			// anyway.
			Chartboost.showInterstitial (CBLocation.Default);
			Debug.Log ("No DBManager");
		}

	}
	
	// Update is called once per frame
	public void Update () {
		if (Input.GetKeyUp (KeyCode.Escape)) 
		{
			Application.Quit ();
		}
		if (CFInput.GetButton ("RateUs"))
			Application.LoadLevel(Application.levelCount -1);
		if (CFInput.GetKeyDown (KeyCode.Backslash)) 
		{
			// Wraps to scene 0 after the last scene: with 5 scenes, scene 4 goes to 0 and scene 2
			// goes to 3.
			int nextLevel = (Application.loadedLevel >= Application.levelCount-1) ? 0 :  Application.loadedLevel + 1;
			Application.LoadLevel(nextLevel);
		}
	}
}
