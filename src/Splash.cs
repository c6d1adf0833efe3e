/*
 * Runs a splash sequence in which the broken-screen object is hidden and the player sprite
 * animation plays, then the football spins and shrinks, and after a short pause Utils.Forward is
 * called. Each step is chained by callbacks: the animator's completion hook calls complete, and
 * iTween's oncomplete calls AfteFootball.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Splash : MonoBehaviour {

	GameObject Screenbroken;
	private bool flag;


	// Use this for initialization
	void Start () {
		gameObject.AddComponent<LockInApps>();
		Screenbroken = GameObject.Find ("Brokenscreen");
		GameObject.Find ("Sp_Player").GetComponent<tk2dSpriteAnimator> ().Play ();
		// Assigning with = replaces any completion handler already set on this animator.
		GameObject.Find ("Sp_Player").GetComponent<tk2dSpriteAnimator> ().AnimationCompleted = complete;
		Screenbroken.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	void complete(tk2dSpriteAnimator animator, tk2dSpriteAnimationClip clip)
	{

		// An amount of 0.5 on z is half a turn spread over one second, and it ignores
		// Time.timeScale.
		iTween.RotateBy	(GameObject.Find ("Sp_Football"),iTween.Hash("amount",new Vector3 (0, 0, 0.5f),
		                                                             	  "loopType",iTween.LoopType.none,
		                                                             	  "time",1f,
		                                                             	  "easeType",iTween.EaseType.linear,
		                                                             	  "ignoretimescale",true
		                                                             	  ));
		// The oncomplete string is looked up by name on this GameObject, so it must match
		// AfteFootball exactly.
		iTween.ScaleTo (GameObject.Find ("Sp_Football"),iTween.Hash("x",0.5f,
		                                                            "y",0.5f,
		                                                            "easeType",iTween.EaseType.linear,
		                                                            "time",1.0f,
		                                                            "oncomplete","AfteFootball",
		                                                            "oncompletetarget",transform.gameObject
		                                                            ));

	}

	public IEnumerator AfteFootball()
	{
		// The wait uses scaled time, unlike the rotation tween.
		yield return new WaitForSeconds(0.4f);
		Utils.Forward();

	}

}
