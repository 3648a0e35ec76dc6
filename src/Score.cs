using UnityEngine;

public class Score : MonoBehaviour {

	/// <summary>
	/// Runs from the last ball only; GameManager sets it for each scoring ball.
	/// </summary>
	public static float score = 0;

	// Use this for initialization
	void Start () {
		guiText.text = "0";
	}
	
	// Update is called once per frame
	void Update () {
		// Each frame shows those runs, or "Wicket" while the wicket flag is set.
		if(!GameManager.wicketfall)
		{
			guiText.text = score.ToString("F0");
		}
		if(GameManager.wicketfall)
		{
			guiText.text = "Wicket";
		}
	}
}
