using UnityEngine;

public class howto : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// GUIText does not wrap, so the line breaks are written into the string.
		guiText.text = "- To score Runs, click on \n   the Runs you wish to score\n\n- The device will select a \n   random number\n\n- Show of same hands \n   results in a wicket\n\n- Each side has 5 wickets";	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
}
