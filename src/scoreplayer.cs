/*
 * Each frame, shows player runs over wickets as whole numbers.
 */
using UnityEngine;

public class scoreplayer : MonoBehaviour 
{
	public static float playerscore=0;
	public static float wicketPlayer;
    public static bool playerallout;

	// Update is called once per frame
	void Update () {
		guiText.text=playerscore.ToString("F0")+"/"+wicketPlayer.ToString("F0");

		// Once true, playerallout is never cleared here.
		if(wicketPlayer==5)
		{
			playerallout=true;
		}

	}
}
