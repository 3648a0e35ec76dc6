/*
 * Plays the device's pick animation: on every frame that any run flag is raised, it fires the
 * Animator trigger matching the static pick GameManager draws on each tap.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Shows the device's pick by setting Animator triggers c00 to c06 from the static pick.
/// </summary>
public class computer : MonoBehaviour {

	Animator animator;

	/// <summary>
	/// Set to 0..6 by GameManager on each tap, before its scoring coroutine copies it.
	/// </summary>
	public static int pick;

	// Use this for initialization
	void Start () {

		// The tagged object is looked up only to log an error when none exists; no reference to it
		// is kept.
		GameObject gameControllerObject = GameObject.FindGameObjectWithTag("GameController");
		if(gameControllerObject == null)
		{
			Debug.LogError("Nope");
		}

		animator = GetComponent<Animator>();
		if(animator == null)
		{
			Debug.LogError("Not found");
		}
	}

	/// <summary>
	/// This coroutine only waits and then ends, so starting it does not pause Update.
	/// </summary>
	IEnumerator waitOneSecond()
	{
		yield return new WaitForSeconds(1.0f);	
	}

	// Update is called once per frame
	void Update () {
		// The check runs every frame while a flag stays raised, not once per tap, so the same
		// trigger can be set over many frames.
		if(GameManager.PressedRun0==true||GameManager.PressedRun1==true||GameManager.PressedRun2==true||GameManager.PressedRun3==true||GameManager.PressedRun4==true||GameManager.PressedRun5==true||GameManager.PressedRun6==true)
		{
			if(pick == 0)
			{
				animator.SetTrigger("c00");
				StartCoroutine(waitOneSecond());
			}
			if(pick == 1)
			{
				animator.SetTrigger("c01");
				StartCoroutine(waitOneSecond());
			}
			if(pick == 2)
			{
				animator.SetTrigger("c02");
				StartCoroutine(waitOneSecond());
			}
			if(pick == 3)
			{
				animator.SetTrigger("c03");
				StartCoroutine(waitOneSecond());
			}
			if(pick == 4)
			{
				animator.SetTrigger("c04");
				StartCoroutine(waitOneSecond());
			}
			if(pick == 5)
			{
				animator.SetTrigger("c05");
				StartCoroutine(waitOneSecond());
			}
			if(pick == 6)
			{
				animator.SetTrigger("c06");
				StartCoroutine(waitOneSecond());
			}
		}
	
	}
}
