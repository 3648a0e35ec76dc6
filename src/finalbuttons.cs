/*
 * End-of-match menu: one button opens the game's store page for rating, one replays by going back
 * to the bat-or-bowl choice, and one goes to the start scene.
 */
using UnityEngine;

public class finalbuttons : MonoBehaviour {

	public Texture2D rate;
	public Texture2D playAgain;
	public Texture2D mainMenu;

	public static float ButtonWidth = Screen.width*0.6f;

	// Use this for initialization
	void Start () {
	
	}

	void OnGUI()
	{
		if(GUI.Button(new Rect(Screen.width*0.2f,Screen.height*0.6f,ButtonWidth,ButtonWidth*0.25f),rate,string.Empty))
		{
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.LordeVo.HandCricket");
		}

		if(GUI.Button(new Rect(Screen.width*0.2f,Screen.height*0.7f,ButtonWidth,ButtonWidth*0.25f),playAgain,string.Empty))
		{
			// A replay passes through the choice scene so the batting flags are set afresh; scores
			// are reset only when GameManager starts.
			Application.LoadLevel("selectbattingorbowling");
		}

		if(GUI.Button(new Rect(Screen.width*0.2f,Screen.height*0.8f,ButtonWidth,ButtonWidth*0.25f),mainMenu,string.Empty))
		{
			Application.LoadLevel("startScene");
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
