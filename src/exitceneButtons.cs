/*
 * Exit confirmation: Yes quits the application and No returns to the start scene.
 */
using UnityEngine;

public class exitceneButtons : MonoBehaviour {

	public Texture2D btnYes;
	public Texture2D btnNo;

	/// <summary>
	/// Buttons are 60% of the screen width and a quarter of that tall, sized once when the class is
	/// first used.
	/// </summary>
	public static float ButtonWidth = Screen.width*0.6f;

	// Use this for initialization
	void Start () {
	
	}

	void OnGUI()
	{

		if(GUI.Button(new Rect(Screen.width*0.2f,Screen.height*0.5f,ButtonWidth,ButtonWidth*0.25f),btnYes,string.Empty))
		{
			Application.Quit();
		}

		if(GUI.Button(new Rect(Screen.width*0.2f,Screen.height*0.6f,ButtonWidth,ButtonWidth*0.25f),btnNo,string.Empty))
		{
			Application.LoadLevel("startScene");
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
