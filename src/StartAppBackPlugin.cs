/*
 * Preloads an ad at start; releasing Escape shows the ad and exits.
 */
using UnityEngine;
using StartApp;

public class StartAppBackPlugin : MonoBehaviour {

	void Start () {
	    StartAppWrapper.loadAd();
	}

	void Update()
	{
		if (Input.GetKeyUp(KeyCode.Escape)) showAdAndExit();
		
	}
	
	void showAdAndExit()
	{
		StartAppWrapper.showAdAndExit();
	}
	
}
