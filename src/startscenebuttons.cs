/*
 * Start-menu screen: adds a bottom StartApp banner, draws three stacked image buttons that load
 * the play or how-to scene, and maps Escape to the exit scene; the batting and bowling buttons
 * also set GameManager's side flags.
 */
using UnityEngine;
using StartApp;


public class startscenebuttons : MonoBehaviour {

	public Texture2D batting;
	public Texture2D bowling;
	public Texture2D howto;
	/// <summary>
	/// Set once at class initialization from the screen width, so later resizes leave it unchanged;
	/// each button's height is a quarter of it.
	/// </summary>
	public static float btnWidth=Screen.width*0.6f;
	void Start()
	{

		StartApp.StartAppWrapper.addBanner (StartApp.StartAppWrapper.BannerType.AUTOMATIC, StartApp.StartAppWrapper.BannerPosition.BOTTOM);

	}
	void OnGUI()
	{  

		// On a 1000x800 screen: x 200, y 320, 600 wide by 150 tall.
		if(GUI.Button(new Rect(Screen.width*0.2f,Screen.height*0.4f,btnWidth,btnWidth*0.25f),batting,"" ))
		{
			// The scene load is requested before GameManager's flags are set; both flags are still
			// set in this same click.
			Application.LoadLevel("sceneplay");
			GameManager.playerbatting = true;
			GameManager.compbatting = false;
			
		}
		if(GUI.Button(new Rect(Screen.width*0.2f,Screen.height*0.51f,btnWidth,btnWidth*0.25f),bowling,""))
		{
			Application.LoadLevel("sceneplay");
			GameManager.compbatting = true;
			GameManager.playerbatting = false;

			
		}
		if(GUI.Button(new Rect(Screen.width*0.2f,Screen.height*0.62f,btnWidth,btnWidth*0.25f),howto,""))
		{
			Application.LoadLevel("howto");
			
		}



	}

    void Update()
	
	{
		
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel ("sceneExit");
			
		}
			
		
	}
}
