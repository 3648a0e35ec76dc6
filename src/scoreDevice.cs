/*
 * Each frame, shows device runs over wickets as whole numbers.
 */
using UnityEngine;

public class scoreDevice : MonoBehaviour {
	
	public static float wicketDevice;
   public static bool deviceallout;

	public static float deviceScore=0;
	// Update is called once per frame
	void Update () {

		guiText.text = deviceScore.ToString("F0")+"/"+wicketDevice.ToString("F0");
		// Exact match on five; never reset here.
		if(wicketDevice==5)
		{
			deviceallout=true;

		}
		
	}
}
