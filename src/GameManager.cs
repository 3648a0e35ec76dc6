/*
 * Runs each ball of a hand-cricket match: a run button tap records the player's number in a static
 * flag, draws the device's number from 0 to 6, and starts scoreUpdate, which about half a second
 * later credits runs or a wicket to the side batting. Scores, wickets and all-out flags live in
 * static fields of scoreplayer and scoreDevice, which Start zeroes. Score shows the last ball's
 * value, or Wicket, from Score.score and wicketfall. Update watches the all-out flags to switch
 * innings and to load the score scene once the match is decided, while the batting flags arrive
 * already set by batorbowl.
 */
using UnityEngine;
using System.Collections;

public class GameManager : MonoBehaviour {

	public Texture2D RunButtonZeroTexture;
	public Texture2D btn00press;
	public Texture2D RunButtonOneTexture;
	public Texture2D btn01press;
	public Texture2D RunButtonTwoTexture;
	public Texture2D btn02press;
	public Texture2D RunButtonThreeTexture;
	public Texture2D btn03press;
	public Texture2D RunButtonFourTexture;
	public Texture2D btn04press;
	public Texture2D RunButtonFiveTexture;
	public Texture2D btn05press;
	public Texture2D RunButtonSixTexture;
	public Texture2D btn06press;
	public Texture2D btnExit;
	public Texture2D btnExitpress;

	/// <summary>
	/// Computed once, when the class is first initialised, as a fifth of the screen width and used
	/// for both sides. On a 1000 px wide screen each button is 200 by 200, so columns at 10%, 30%,
	/// 50% and 70% of the width sit edge to edge.
	/// </summary>
	public static float ButtonWidth = Screen.width*0.2f;

	/// <summary>
	/// OnGUI clears all seven before raising one, so a tap leaves exactly one set; computer and
	/// PressFiveIndicator poll them.
	/// </summary>
	public static bool PressedRun0 = false;
	public static bool PressedRun1 = false;
	public static bool PressedRun2 = false;
	public static bool PressedRun3 = false;
	public static bool PressedRun4 = false;
	public static bool PressedRun5 = false;
	public static bool PressedRun6 = false;
	public static bool pExit = false;
	/// <summary>
	/// True after a ball where both picks matched and false after any other ball; Score shows
	/// Wicket while it holds.
	/// </summary>
	public static bool wicketfall = false;

	/// <summary>
	/// Set by batorbowl before this scene loads and swapped by Update when the batting side is all
	/// out; scoreUpdate credits only the side whose flag is set.
	/// </summary>
	public static bool playerbatting = false;
	public static bool compbatting = false;

	public static int batting = 0;

	// Use this for initialization
	void Start () {
		// These fields are static and outlive scene loads, so without this reset a replay would
		// start with old totals, and stale all-out flags would make Update switch innings or end
		// the match at once.
		Score.score = 0;
		scoreplayer.playerscore = 0;
		scoreDevice.deviceScore = 0;
		scoreplayer.wicketPlayer = 0;
		scoreDevice.wicketDevice = 0;
		scoreplayer.playerallout = false;
		scoreDevice.deviceallout = false;
	}

	IEnumerator scoreUpdate()
	{
		// This ball's picks are taken at the tap: a later tap sets them again, and player.cs clears
		// them, before the result lands.
		bool pressed0 = PressedRun0, pressed1 = PressedRun1, pressed2 = PressedRun2, pressed3 = PressedRun3,
			pressed4 = PressedRun4, pressed5 = PressedRun5, pressed6 = PressedRun6;
		int pick = computer.pick;

		yield return new WaitForSeconds(0.49f);

		// Player batting: the player's pick N scores N, with button 0 scoring 10, unless the
		// device picked N. Only one snapshot flag is true, so at most one of these seven blocks
		// runs. Example: tap 4, device picks 2, player batting: playerscore rises by 4 and
		// Score.score becomes 4.
		if(pressed0 && pick!=0)
		{
			if(playerbatting)
			{
				scoreplayer.playerscore = scoreplayer.playerscore + 10;
				Score.score = 10;
			}
			wicketfall = false;
		}

		if(pressed1 && pick!=1)
		{
			if(playerbatting)
			{
				scoreplayer.playerscore = scoreplayer.playerscore + 1;
				Score.score = 1;
			}
			wicketfall = false;
		}

		if(pressed2 && pick!=2)
		{
			if(playerbatting)
			{
				scoreplayer.playerscore = scoreplayer.playerscore + 2;
				Score.score = 2;
			}
			wicketfall = false;
		}

		if(pressed3 && pick!=3)
		{
			if(playerbatting)
			{
				scoreplayer.playerscore = scoreplayer.playerscore + 3;
				Score.score = 3;
			}
			wicketfall = false;
		}

		if(pressed4 && pick!=4)
		{
			if(playerbatting)
			{
				scoreplayer.playerscore = scoreplayer.playerscore + 4;
				Score.score = 4;
			}
			wicketfall = false;
		}

		if(pressed5 && pick!=5)
		{
			if(playerbatting)
			{
				scoreplayer.playerscore = scoreplayer.playerscore + 5;
				Score.score = 5;
			}
			wicketfall = false;
		}

		if(pressed6 && pick!=6)
		{
			if(playerbatting)
			{
				scoreplayer.playerscore = scoreplayer.playerscore + 6;
				Score.score = 6;
			}
			wicketfall = false;
		}



		// Device batting: the device's own pick N scores, provided the player did not pick N.
		if(!pressed0 && pick == 0)
		{
			// Example: device batting, device picks 0, player taps 3: deviceScore rises by 10 and
			// Score.score becomes 10.
			if(compbatting)
			{
				scoreDevice.deviceScore = scoreDevice.deviceScore + 10;
				Score.score = 10;
			}
			wicketfall = false;
		}
		
		if(!pressed1 && pick == 1)
		{
			if(compbatting)
			{
				scoreDevice.deviceScore = scoreDevice.deviceScore + 1;
				Score.score = 1;
			}
			wicketfall = false;
		}
		
		if(!pressed2 && pick == 2)
		{
			if(compbatting)
			{
				scoreDevice.deviceScore = scoreDevice.deviceScore + 2;
				Score.score = 2;
			}
			wicketfall = false;
		}
		
		if(!pressed3 && pick == 3)
		{
			if(compbatting)
			{
				scoreDevice.deviceScore = scoreDevice.deviceScore + 3;
				Score.score = 3;
			}
			wicketfall = false;
		}
		
		if(!pressed4 && pick == 4)
		{
			if(compbatting)
			{
				scoreDevice.deviceScore = scoreDevice.deviceScore + 4;
				Score.score = 4;
			}
			wicketfall = false;
		}
		
		if(!pressed5 && pick == 5)
		{
			if(compbatting)
			{
				scoreDevice.deviceScore = scoreDevice.deviceScore + 5;
				Score.score = 5;
			}
			wicketfall = false;
		}
		
		if(!pressed6 && pick == 6)
		{
			if(compbatting)
			{
				scoreDevice.deviceScore = scoreDevice.deviceScore + 6;
				Score.score = 6;
			}
			wicketfall = false;
		}


		// Matching picks give the batting side a wicket and add no runs, because every scoring
		// block above needs a mismatch. Example: tap 3, device picks 3, player batting:
		// wicketPlayer rises by one and Score shows Wicket.
		if(pressed0 && pick == 0)
		{
			if(playerbatting)
			{
				scoreplayer.wicketPlayer++;
			}
			if(compbatting)
			{
				scoreDevice.wicketDevice++;
			}
			wicketfall = true;
		}
		
		if(pressed1 && pick == 1)
		{
			if(playerbatting)
			{
				scoreplayer.wicketPlayer++;
			}
			if(compbatting)
			{
				scoreDevice.wicketDevice++;
			}
			wicketfall = true;
		}
		
		if(pressed2 && pick == 2)
		{
			if(playerbatting)
			{
				scoreplayer.wicketPlayer++;
			}
			if(compbatting)
			{
				scoreDevice.wicketDevice++;
			}
			wicketfall = true;
		}
		
		if(pressed3 && pick == 3)
		{
			if(playerbatting)
			{
				scoreplayer.wicketPlayer++;
			}
			if(compbatting)
			{
				scoreDevice.wicketDevice++;
			}
			wicketfall = true;
		}
		
		if(pressed4 && pick == 4)
		{
			if(playerbatting)
			{
				scoreplayer.wicketPlayer++;
			}
			if(compbatting)
			{
				scoreDevice.wicketDevice++;
			}
			wicketfall = true;
		}
		
		if(pressed5 && pick == 5)
		{
			if(playerbatting)
			{
				scoreplayer.wicketPlayer++;
			}
			if(compbatting)
			{
				scoreDevice.wicketDevice++;
			}
			wicketfall = true;
		}
		
		if(pressed6 && pick == 6)
		{
			if(playerbatting)
			{
				scoreplayer.wicketPlayer++;
			}
			if(compbatting)
			{
				scoreDevice.wicketDevice++;
			}
			wicketfall = true;
		}

	}
	

	/// <summary>
	/// Every tap draws a pick and starts its own scoreUpdate, so taps less than half a second apart
	/// leave several coroutines pending, each holding its own snapshot.
	/// </summary>
	void OnGUI()
	{
		if(GUI.Button(new Rect(Screen.width*0.5f,Screen.height*0.75f,ButtonWidth,ButtonWidth),RunButtonZeroTexture,string.Empty))
		{
			// A new ball drops the last ball's pick, which player.cs clears only 0.5 s after its tap.
			PressedRun0 = PressedRun1 = PressedRun2 = PressedRun3 = PressedRun4 = PressedRun5 = PressedRun6 = false;
			PressedRun0 = true;
			// With int arguments Random.Range excludes the upper bound, so the pick is 0 to 6.
			computer.pick = Random.Range(0,7);
			StartCoroutine(scoreUpdate());
		}

		if(GUI.Button(new Rect(Screen.width*0.1f,Screen.height*0.6f,ButtonWidth,ButtonWidth),RunButtonOneTexture,string.Empty))
		{
			PressedRun0 = PressedRun1 = PressedRun2 = PressedRun3 = PressedRun4 = PressedRun5 = PressedRun6 = false;
			PressedRun1 = true;
			computer.pick = Random.Range(0,7);
			StartCoroutine(scoreUpdate());
		}

		if(GUI.Button(new Rect(Screen.width*0.3f,Screen.height*0.6f,ButtonWidth,ButtonWidth),RunButtonTwoTexture,string.Empty))
		{
			PressedRun0 = PressedRun1 = PressedRun2 = PressedRun3 = PressedRun4 = PressedRun5 = PressedRun6 = false;
			PressedRun2 = true;
			computer.pick = Random.Range(0,7);
			StartCoroutine(scoreUpdate());
		}

		if(GUI.Button(new Rect(Screen.width*0.5f,Screen.height*0.6f,ButtonWidth,ButtonWidth),RunButtonThreeTexture,string.Empty))
		{
			PressedRun0 = PressedRun1 = PressedRun2 = PressedRun3 = PressedRun4 = PressedRun5 = PressedRun6 = false;
			PressedRun3 = true;
			computer.pick = Random.Range(0,7);
			StartCoroutine(scoreUpdate());
		}

		if(GUI.Button(new Rect(Screen.width*0.7f,Screen.height*0.6f,ButtonWidth,ButtonWidth),RunButtonFourTexture,string.Empty))
		{
			PressedRun0 = PressedRun1 = PressedRun2 = PressedRun3 = PressedRun4 = PressedRun5 = PressedRun6 = false;
			PressedRun4 = true;
			computer.pick = Random.Range(0,7);
			StartCoroutine(scoreUpdate());
		}

		if(GUI.Button(new Rect(Screen.width*0.1f,Screen.height*0.75f,ButtonWidth,ButtonWidth),RunButtonFiveTexture,string.Empty))
		{
			PressedRun0 = PressedRun1 = PressedRun2 = PressedRun3 = PressedRun4 = PressedRun5 = PressedRun6 = false;
			PressedRun5 = true;
			computer.pick = Random.Range(0,7);
			StartCoroutine(scoreUpdate());
		}

		if(GUI.Button(new Rect(Screen.width*0.3f,Screen.height*0.75f,ButtonWidth,ButtonWidth),RunButtonSixTexture,string.Empty))
		{
			PressedRun0 = PressedRun1 = PressedRun2 = PressedRun3 = PressedRun4 = PressedRun5 = PressedRun6 = false;
			PressedRun6 = true;
			computer.pick = Random.Range(0,7);
			StartCoroutine(scoreUpdate());
		}

		if(GUI.Button(new Rect(Screen.width*0.7f,Screen.height*0.75f,ButtonWidth,ButtonWidth),btnExit,string.Empty))
		{
			Application.LoadLevel("startScene");
		}
	}

	// Update is called once per frame
	void Update () {
		
		// When the batting side is all out, the other side takes over batting.
		if(playerbatting && scoreplayer.playerallout)
		{
			compbatting = true;
			playerbatting = false;
		}

		if(compbatting && scoreDevice.deviceallout)
		{
			playerbatting = true;
			compbatting = false;
		}

		// The match ends when both sides are all out, or when one side is all out and the other's
		// total is higher. Example: device all out for 30, player reaches 31: the check below
		// loads ScoreScene.
		if(scoreDevice.deviceallout && scoreplayer.playerallout)
		{
			Application.LoadLevel("ScoreScene");
			compbatting = false;
			playerbatting = false;
		}

		if(scoreDevice.deviceallout && scoreplayer.playerscore > scoreDevice.deviceScore)
		{
			Application.LoadLevel("ScoreScene");
			compbatting = false;
			playerbatting = false;
		}

		if(scoreplayer.playerallout && scoreDevice.deviceScore > scoreplayer.playerscore)
		{
			Application.LoadLevel("ScoreScene");
			compbatting = false;
			playerbatting = false;
		}

	}
}
