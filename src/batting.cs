/*
 * Shows a banner for the batting side, picking its texture from GameManager's flags at start and
 * again every frame so it follows innings switches; Escape goes back to the start scene.
 */
using UnityEngine;

public class batting : MonoBehaviour {

	public Texture2D playerBat;
	public Texture2D compBat;

	public static float btnHeight = Screen.width*0.1f;
	// Use this for initialization
	void Start () {
		if(GameManager.compbatting)
		{
			guiTexture.texture = compBat;
		}
		
		if(GameManager.playerbatting)
		{
			guiTexture.texture = playerBat;
		}

		transform.position = Vector3.zero;
		transform.localScale = Vector3.zero;
		// Height is a tenth of the screen width and width 6.66 times that: a 1000 px wide screen
		// gives 666 by 100.
		guiTexture.pixelInset = new Rect(Screen.width*0.15f,Screen.height*0.9f,btnHeight*6.66f,btnHeight);
	
	}
	
	// Update is called once per frame
	void Update () {
		if(GameManager.compbatting)
		{
			guiTexture.texture = compBat;
		}

		if(GameManager.playerbatting)
		{
			guiTexture.texture = playerBat;
		}

		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel("startScene");
		}
	}
}
