using UnityEngine;
using System.Collections;

public class player : MonoBehaviour {

	// Use this for initialization
	private Animator animator;
	void Start () 
	{
		GameObject finder = GameObject.FindGameObjectWithTag ("Player");
		if (finder == null) 
		{
			Debug.LogError("Nope");
		}
		// The Animator must sit on this same object; the Player tag lookup above only logs and is
		// otherwise unused.
		animator=GetComponent<Animator>();

		if (animator == null) 
		{		
			Debug.LogError("Not found");	}
	
	}
	/// <summary>
	/// Waits half a second before clearing every shot flag on GameManager, so a flag that stays set
	/// keeps re-firing its trigger and starting another coroutine each frame until then.
	/// </summary>
	IEnumerator clearPresses()
	{
		yield return new WaitForSeconds(0.5f);
		GameManager.PressedRun0=false;
		GameManager.PressedRun1=false;
		GameManager.PressedRun2=false;
		GameManager.PressedRun3=false;
		GameManager.PressedRun4=false;
		GameManager.PressedRun5=false;
		GameManager.PressedRun6=false;

	    

	}

	
	// Update is called once per frame
	void Update () 
	{
		// Each set flag fires its own trigger; several flags set in one frame fire several
		// triggers in that frame.
		if(GameManager.PressedRun0)
		{  animator.SetTrigger("p00");
			StartCoroutine(clearPresses());
		}
		if(GameManager.PressedRun1)
		{  animator.SetTrigger("p01");
			StartCoroutine(clearPresses());
		}
		
		if(GameManager.PressedRun2)
		{  animator.SetTrigger("p02");
			StartCoroutine(clearPresses());
		}
		
		if(GameManager.PressedRun3)
		{  animator.SetTrigger("p03");
			StartCoroutine(clearPresses());
		}
		
		if(GameManager.PressedRun4)
		{  animator.SetTrigger("p04");
			StartCoroutine(clearPresses());
		}
		
		if(GameManager.PressedRun5)
		{  animator.SetTrigger("p05");
			StartCoroutine(clearPresses());
		}
		
		if(GameManager.PressedRun6)
		{
			animator.SetTrigger("p06");
			StartCoroutine(clearPresses());
		}
		

	    

	}
}
