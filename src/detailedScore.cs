using UnityEngine;

public class detailedScore : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Built once in Start as runs/wickets, e.g. "PLAYER SCORE -  42/5".
		guiText.text = "PLAYER SCORE -  "+scoreplayer.playerscore.ToString("F0") + "/" + scoreplayer.wicketPlayer.ToString("F0")+ "\nDEVICE SCORE -  "+scoreDevice.deviceScore.ToString("F0") + "/" + scoreDevice.wicketDevice.ToString("F0");
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel("startScene");
		}
	}
}
