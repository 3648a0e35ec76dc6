using UnityEngine;

public class btnExit : MonoBehaviour {

	public Texture2D btnexit;
	public Texture2D btnexitpress;
	
	public static float ButtonWidth = Screen.width*0.2f;
	// Use this for initialization
	void Start () {
		guiTexture.texture = btnexit;
		transform.position = Vector3.zero;
		transform.localScale = Vector3.zero;
		// Sits 70% across and 17% up, counted from the bottom-left corner.
		guiTexture.pixelInset = new Rect (Screen.width*0.7f,Screen.height*0.17f,ButtonWidth,ButtonWidth);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
