/*
 * Offers the choice to bat or bowl; either button loads the play scene and sets which side bats
 * first through GameManager's static flags.
 */
using UnityEngine;

public class batorbowl : MonoBehaviour {

	public Texture2D batting;
	public Texture2D bowling;

	/// <summary>
	/// Buttons are 60% of the screen width and a quarter of that tall.
	/// </summary>
	public static float ButtonWidth = Screen.width*0.6f;

	// Use this for initialization
	void Start () {
	
	}

	void OnGUI()
	{
		if(GUI.Button(new Rect(Screen.width*0.2f,Screen.height*0.4f,ButtonWidth,ButtonWidth*0.25f),batting,string.Empty))
		{
			Application.LoadLevel("sceneplay");
			// These flags are static, so they carry into the play scene; GameManager.Start resets
			// scores but leaves them as set here.
			GameManager.playerbatting = true;
			GameManager.compbatting = false;
		}

		if(GUI.Button(new Rect(Screen.width*0.2f,Screen.height*0.52f,ButtonWidth,ButtonWidth*0.25f),bowling,string.Empty))
		{
			Application.LoadLevel("sceneplay");
			GameManager.compbatting = true;
			GameManager.playerbatting = false;
		}
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel("startScene");
		}
	}
}
