/*
 * Lets the player drag this collider-backed object with the mouse to cut. Pressing records the
 * grip offset, hides the cursor and starts the leather particles. Each drag frame moves the object
 * and, inside a fixed rectangle, plays the cutting sound and leaves a depth-mask clone. Releasing
 * stops those particles, plays the ball particles and restores the cursor. OnMouseDown must run
 * before dragging because it finds MaskClones and MaskObject and sets the offset. Each handler
 * ends by raising its matching event.
 */
using System;
using UnityEngine;
[RequireComponent(typeof(BoxCollider))]
public class DragCutter : MonoBehaviour
{
    
    /// <summary>
    /// Subscribers run after each handler's own work. An event with no subscribers is null, hence
    /// the null checks before raising.
    /// </summary>
    public event Action ActionDownEvent;    // our event for controls pressed
    public event Action ActionMoveEvent;
    public event Action ActionUpEvent;

    /// <summary>
    /// Only its z is read, as the depth passed to ScreenToWorldPoint.
    /// </summary>
    private Vector3 screenPoint;
    /// <summary>
    /// World-space gap between the object and the pointer at press time. It is added back while
    /// dragging so the object keeps its grip point instead of snapping its center to the cursor.
    /// </summary>
    private Vector3 offset;
    public GameObject MaskClones;
    public GameObject MaskObject;
    
    void OnMouseDown()
    {
        MaskClones = GameObject.Find("MaskClones");
        MaskObject = GameObject.Find("Cs_DepthMask");
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(
            new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        Screen.showCursor = false;
        if (!GameObject.Find("LeatherParticle").GetComponent<ParticleSystem>().isPlaying)
        {
            GameObject.Find("LeatherParticle").GetComponent<ParticleSystem>().Play();
        }
        if (ActionDownEvent != null)
        {
            ActionDownEvent();      // When control is pressed event is triggered.
        }
    }
 
    void OnMouseDrag()
    {
        Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
        transform.position = curPosition;
        // Cuts only while x is between -2.541 and 2.673418 and y is between -2.072446 and
        // 2.014984. Outside that rectangle the object still moves but nothing is spawned.
        if (curPosition.x > -2.541F && curPosition.x < 2.673418F && curPosition.y > -2.072446F && curPosition.y < 2.014984F)
        {
            if (!GameObject.Find("SoundCutting").audio.isPlaying)
            {
                GameObject.Find("SoundCutting").audio.Play();
            }
            // One clone per drag frame, shifted by (-0.55, -0.25) at z 0. For example, an object
            // at (1, 1) leaves a mask at (0.45, 0.75).
            GameObject cuttedObject = (GameObject)GameObject.Instantiate(MaskObject, new Vector3(curPosition.x - 0.55F, curPosition.y - 0.25F, 0), Quaternion.identity);
            cuttedObject.transform.parent = MaskClones.transform;
        }
        
        if (ActionMoveEvent != null)
            ActionMoveEvent();
    }
    
    void OnMouseUp()
    {
        if (GameObject.Find("LeatherParticle").GetComponent<ParticleSystem>().isPlaying)
        {
            GameObject.Find("LeatherParticle").GetComponent<ParticleSystem>().Stop();
        }
        GameObject.Find("BallParticle").GetComponent<ParticleSystem>().Play();
        Screen.showCursor = true;
        if (ActionUpEvent != null)
        {
            ActionUpEvent();
        }
    }
 
    
}
