using UnityEngine;

public class RunButtonSix : MonoBehaviour {

	public Texture2D Texture;
	public Texture2D btn06press;
	
	public static float ButtonWidth = Screen.width*0.2f;

	// Use this for initialization
	void Start () {
		guiTexture.texture = Texture;
		// Zeroed transform lets pixelInset place it; the inset counts from the bottom-left corner.
		transform.position = Vector3.zero;
		transform.localScale = Vector3.zero;
		// Square button, 20% of screen width, 30% across and 17% up.
		guiTexture.pixelInset = new Rect (Screen.width*0.3f,Screen.height*0.17f,ButtonWidth,ButtonWidth);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
