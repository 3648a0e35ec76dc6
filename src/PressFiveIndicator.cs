/*
 * Keeps its renderer hidden until run button five is tapped, then shows it 1.5 seconds later;
 * nothing hides it again.
 */
using UnityEngine;
using System.Collections;

public class PressFiveIndicator : MonoBehaviour {

	// Use this for initialization
	void Start () {
		renderer.enabled = false;
	}

	IEnumerator pressfive()
	{
		yield return new WaitForSeconds(1.5f);	
		renderer.enabled = true;
	}

	void FixedUpdate () {

		if(GameManager.PressedRun5 ==true)
		{
			StartCoroutine(pressfive());
		}
	}
}
