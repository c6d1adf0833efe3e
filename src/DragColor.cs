/*
 * Lets a sprite be dragged like a brush: each drag frame moves it under the cursor, keeps a paint
 * sound playing and drops a clone of a mask object under a holder that is found at press time.
 * Release plays a particle effect, shows the cursor and raises ActionUpEvent.
 */
using UnityEngine;
using System;

[RequireComponent(typeof(BoxCollider))]
public class DragColor : MonoBehaviour
{

	public event Action ActionDownEvent;
	public event Action ActionMoveEvent;
	public event Action ActionUpEvent;


	public GameObject MaskClones;
	public GameObject MaskObject;
	
	private Vector3 screenPoint;
	private Vector3 offset;

	
	void OnMouseDown()
	{

		// Both are looked up again on every press, replacing any Inspector values, and must be
		// found for OnMouseDrag's Instantiate to work.
		MaskClones = GameObject.Find("Ps_MaskClone");
		MaskObject = GameObject.Find("P_DepthMask");
	
		
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));



		Screen.showCursor = false;


		if (ActionDownEvent != null) ActionDownEvent();
	}

	void OnMouseDrag()
	{
		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);

		Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;

		transform.position = curPosition;


		if(!GameObject.Find("SoundPaint").audio.isPlaying)
		GameObject.Find("SoundPaint").audio.Play();

		


		GameObject maskClone = Instantiate(MaskObject, new Vector3(curPosition.x - 0.55f, curPosition.y - 0.25f, 0.0f), Quaternion.identity) as GameObject;
		maskClone.transform.parent = MaskClones.transform;
		// The clone spawns at (x-0.55, y-0.25) and is then moved to (x-0.20, y-0.35), so only the
		// second offset determines where it stays.
		maskClone.transform.position = new Vector3(curPosition.x - 0.20f, curPosition.y - 0.35f, 0.0f);


		if (ActionMoveEvent != null) ActionMoveEvent();


	}

	void OnMouseUp()
	{



		 GameObject.Find("BallParticle").GetComponent<ParticleSystem>().Play();

			 Screen.showCursor = true;
			
		
			
			if (ActionUpEvent != null) ActionUpEvent();

	}
}
