using UnityEngine;

public class RunButtonOne : MonoBehaviour {
	
	public Texture2D Texture;
	public Texture2D btn01press;

	public static float ButtonWidth = Screen.width*0.2f;

	// Use this for initialization
	void Start () {
		guiTexture.texture = Texture;
		// Zeroed transform lets pixelInset place it; the inset counts from the bottom-left corner.
		transform.position = Vector3.zero;
		transform.localScale = Vector3.zero;
		// Square button, 20% of screen width, 10% across and 30% up.
		guiTexture.pixelInset = new Rect (Screen.width*0.1f,Screen.height*0.3f,ButtonWidth,ButtonWidth);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
