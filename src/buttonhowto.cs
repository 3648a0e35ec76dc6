using UnityEngine;

public class buttonhowto : MonoBehaviour {

	public Texture2D mainMenu;
	
	public static float ButtonWidth = Screen.width*0.6f;

	// Use this for initialization
	void Start () {
	
	}

	void OnGUI()
	{	
	
		// Same destination as the back key handled in Update.
		if(GUI.Button(new Rect(Screen.width*0.2f,Screen.height*0.7f,ButtonWidth,ButtonWidth*0.25f),mainMenu,string.Empty))
		{
			Application.LoadLevel("startScene");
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
