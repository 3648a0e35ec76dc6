/*
 * On start, compares the two static scores once to pick a loss, win or draw, setting the matching
 * static flag and text.
 */
using UnityEngine;

public class winner : MonoBehaviour {
	
	public static bool winnerDevice=false;
    public static bool winnerPlayer;
	 public static bool matchDraw;
	// Use this for initialization
	void Start () {

     // Flags set here are never reset, so they persist into later starts.
     if(scoreDevice.deviceScore>scoreplayer.playerscore)
		{
	      	 winnerDevice=true;
			 guiText.text="YOU LOST";

		}

		if(scoreDevice.deviceScore<scoreplayer.playerscore)
		{
	      	 winnerPlayer=true;
			guiText.text="YOU WON";

		}
		if(scoreDevice.deviceScore==scoreplayer.playerscore)
		{
	        matchDraw=true;
			guiText.text="MATCH DRAWN";
		}

	

	}
	
	// Update is called once per frame
	void Update () {
	}


	
}
