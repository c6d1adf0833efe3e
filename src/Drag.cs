/*
 * Makes a sprite follow the mouse while it is held, hides the cursor during the drag and raises
 * down, move and up events for subscribers. Every drag frame, whichever object is being dragged,
 * it also checks scene objects found by name against fixed world-space boxes, chosen by
 * GameManager.Instance.i_SelectedBall and PuzzleSceneFlag: the pipe in the pump scenes, or each
 * puzzle piece in the puzzle scenes. A hit plays a sound and a particle effect, sets a GameManager
 * flag so it fires once, and snaps the object to a fixed spot. Puzzle pieces also lose their Drag
 * and most lose their BoxCollider, and removing Drag runs OnDestroy, which ends the drag through
 * OnMouseUp.
 */
using UnityEngine;
using System;


/// <summary>
/// Unity delivers OnMouseDown, OnMouseDrag and OnMouseUp only to objects with a collider, and
/// RequireComponent makes the editor add a BoxCollider when this component is added.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class Drag : MonoBehaviour
{
	/// <summary>
	/// Raised once per press, after the offset is stored and the cursor hidden; the null check lets
	/// the event go unsubscribed.
	/// </summary>
	public event Action ActionDownEvent;
	/// <summary>
	/// Raised every OnMouseDrag frame after the object has moved and before the snap checks run, so
	/// a snap in that frame is not yet applied when subscribers see the position.
	/// </summary>
	public event Action ActionMoveEvent;
	/// <summary>
	/// Raised from OnMouseUp, which also runs from OnDestroy, so subscribers can receive it when
	/// the component is removed without a real release.
	/// </summary>
	public event Action ActionUpEvent;

	
	private Vector3 screenPoint;
	/// <summary>
	/// World-space vector from the point under the cursor to the object's position at press time;
	/// adding it back each drag frame keeps the grabbed spot under the cursor instead of jumping
	/// the object's centre there.
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Fires once when the button goes down over this object's collider; the offset computed here
	/// is reused by every OnMouseDrag until the next press.
	/// </summary>
	void OnMouseDown()
	{

		// For example, an object at (1, 2, 0) grabbed where the cursor maps to (0.8, 2.1, 0) gets
		// the offset (0.2, -0.1, 0).
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));



        // Stays hidden for the whole drag; OnMouseUp, called directly or through OnDestroy, shows
        // it again.
        Screen.showCursor = false;


        // Raised after the cursor is hidden, so a subscriber that changes cursor visibility here
        // overrides the hide for this drag.
        if (ActionDownEvent != null) ActionDownEvent();

	}

	/// <summary>
	/// Runs every frame while the button stays held after a press on this collider. The order is
	/// move, notify, then test positions, so the snap checks see this frame's position and a snap
	/// overwrites it.
	/// </summary>
	void OnMouseDrag()
	{
		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);

		// Same mapping as OnMouseDown plus the stored offset: with the offset (0.2, -0.1, 0) and
		// the cursor now mapping to (1.5, 2.0, 0), the object goes to (1.7, 1.9, 0).
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;

		// Position is set directly every frame with no clamping, so nothing here keeps the object
		// inside the screen.
		transform.position = curPosition;


        if (ActionMoveEvent != null) ActionMoveEvent();


        // The checks below find their targets by name rather than through this component, so
        // dragging any object with Drag tests every target of the active branch. Value 2 selects
        // the football layout and 1 the basketball layout; any other value only moves the object.
        if (GameManager.Instance.i_SelectedBall == 2)
        {
            //FOR FOOTBALL 1
            if (!GameManager.Instance.PuzzleSceneFlag)
            {
                // The pipe counts as attached only when strictly inside x 0.6304703 to 1.6 and y
                // 1.7 to 2.4. GameObject.Find returns null when no active object has the name, so
                // a missing pipe makes this line throw.
                if (GameObject.Find("pipe").transform.position.x > 0.6304703F)
                {
                    if (GameObject.Find("pipe").transform.position.x < 1.6)
                    {
                        if (GameObject.Find("pipe").transform.position.y > 1.7F)
                        {
                            // OperationDone must be true for this block to fire and is set to
                            // false inside it, so keeping the pipe in the box replays nothing on
                            // later frames; this class never sets it back to true.
                            if (GameObject.Find("pipe").transform.position.y < 2.4F && GameManager.Instance.OperationDone == true)
                            {
                                GameObject.Find("SoundAir").audio.Play();

                                GameManager.Instance.OperationDone = false;

                                // Starts the animator on the pipe and the one on GameManager's
                                // PumpFootballSecond object.
                                GameObject.Find("pipe").GetComponent<tk2dSpriteAnimator>().Play();
                                GameManager.Instance.PumpFootballSecond.GetComponent<tk2dSpriteAnimator>().Play();
                                //fixing pipe
                                GameObject.Find("pipe").transform.position = new Vector2(1.355632F, 2.054483F);


                                // The snap just above sets z to 0 through the Vector2-to-Vector3
                                // conversion and puts the pipe at (1.355632, 2.054483), which lies
                                // inside this branch's box; the cleared OperationDone keeps the
                                // block from firing again there.
                                GameObject.Find("BallParticle").GetComponent<ParticleSystem>().Play();
                            }
                        }
                    }
                }
            }
            //FOR FOOTBALL 2 PUZZLE SCENE
            else
            {
                // Puzzle pieces are tested one after another in the same frame, each with its own
                // strict box, flag and snap point, and a hit on one does not skip the rest.
                // Shape0's box is x -2.824 to -1.8508 and y -0.86278 to -0.528, and its snap point
                // (-2.2858, -0.7837) lies inside it.
                if (GameObject.Find("Shape0").transform.position.x > -2.824)
                {
                    if (GameObject.Find("Shape0").transform.position.x < -1.8508)
                    {
                        if (GameObject.Find("Shape0").transform.position.y > -0.86278)
                        {
                            // The A1 flag makes this a one-time event: after it is set the piece
                            // may still sit in the box on later frames, but nothing replays.
                            if (GameObject.Find("Shape0").transform.position.y < -0.528 && GameManager.Instance.PuzzleShapeA1 == false)
                            {
                                GameObject.Find("SoundPuzComp").audio.Play();

                                GameManager.Instance.PuzzleShapeA1 = true;
                            

                                // Assigning a Vector2 leaves z at 0 and places the piece exactly
                                // on its slot.
                                GameObject.Find("Shape0").transform.position = new Vector2(-2.2858f, -0.7837f);

                                // Destroy takes effect at the end of the frame, so if Shape0 is
                                // the object being dragged the remaining checks in this call still
                                // run; its OnDestroy then calls OnMouseUp.
                                Destroy(GameObject.Find("Shape0").GetComponent<Drag>());
                                // Without the collider the placed piece receives no more mouse
                                // events, so it cannot be picked up again.
                                Destroy(GameObject.Find("Shape0").GetComponent<BoxCollider>());
                            

                                // Sorting order 3 draws the placed piece above renderers on the
                                // same sorting layer that have a lower order.
                                GameObject.Find("Shape0").transform.renderer.sortingOrder = 3;
                                GameObject.Find("BallParticle").GetComponent<ParticleSystem>().Play();
                            }
                        }
                    }
                }

                //piece 2 A2
                if (GameObject.Find("shape1").transform.position.x > -1.3498)
                {
                    // The lookup uses the lowercase name shape1, as the next block does with
                    // shape2, so the scene objects must carry those exact names.
                    if (GameObject.Find("shape1").transform.position.x < -0.9538)
                    {
                        if (GameObject.Find("shape1").transform.position.y > 0.16014)
                        {
                            if (GameObject.Find("shape1").transform.position.y < 0.995 && GameManager.Instance.PuzzleShapeA2 == false)
                            {
                                GameObject.Find("SoundPuzComp").audio.Play();

                                GameManager.Instance.PuzzleShapeA2 = true;
                            

                                 GameObject.Find("shape1").transform.position = new Vector2(-1.028734F, 0.5357752F);

                                Destroy(GameObject.Find("shape1").GetComponent<Drag>());
                                 Destroy(GameObject.Find("shape1").GetComponent<BoxCollider>());
                            

                                GameObject.Find("shape1").transform.renderer.sortingOrder = 3;
                                GameObject.Find("BallParticle").GetComponent<ParticleSystem>().Play();
                            }
                        }
                    }
                }

                //piece 3
                if (GameObject.Find("shape2").transform.position.x > -1.8962)
                {
                    if (GameObject.Find("shape2").transform.position.x < -1.3812)
                    {
                        if (GameObject.Find("shape2").transform.position.y > -1.8717)
                        {
                            // shape2 spans x -1.8962 to -1.3812 and y -1.8717 to -0.946; its snap
                            // point (-1.683346, -0.987183) sits about 0.04 below the top edge,
                            // still inside the box.
                            if (GameObject.Find("shape2").transform.position.y < -0.946 && GameManager.Instance.PuzzleShapeA3 == false)
                            {
                                GameObject.Find("SoundPuzComp").audio.Play();

                                GameManager.Instance.PuzzleShapeA3 = true;
                            

                                 // Snap points are fixed world coordinates, so moving a slot in
                                 // the scene means updating its box and this point together.
                                 GameObject.Find("shape2").transform.position = new Vector2(-1.683346F, -0.987183F);

                                 Destroy(GameObject.Find("shape2").GetComponent<Drag>());
                                 Destroy(GameObject.Find("shape2").GetComponent<BoxCollider>());
                            

                                GameObject.Find("shape2").transform.renderer.sortingOrder = 3;
                                GameObject.Find("BallParticle").GetComponent<ParticleSystem>().Play();
                            }
                        }
                    }
                }

                //piece 4 A4
                if (GameObject.Find("Shape3").transform.position.x > -2.164)
                {
                    if (GameObject.Find("Shape3").transform.position.x < -1.7944)
                    {
                        if (GameObject.Find("Shape3").transform.position.y > 1.52344)
                        {
                            // Shape3's y window, 1.52344 to 1.736, is only about 0.21 tall, so the
                            // piece must be dropped close to its slot's height.
                            if (GameObject.Find("Shape3").transform.position.y < 1.736 && GameManager.Instance.PuzzleShapeA4 == false)
                            {
                                GameObject.Find("SoundPuzComp").audio.Play();

                                GameManager.Instance.PuzzleShapeA4 = true;
                            

                                 GameObject.Find("Shape3").transform.position = new Vector2(-1.946875F, 1.617556F);

                                 Destroy(GameObject.Find("Shape3").GetComponent<Drag>());
                                 Destroy(GameObject.Find("Shape3").GetComponent<BoxCollider>());
                            

                                GameObject.Find("Shape3").transform.renderer.sortingOrder = 3;
                                GameObject.Find("BallParticle").GetComponent<ParticleSystem>().Play();
                            }
                        }
                    }
                }

                //piece 5 A5
                if (GameObject.Find("Shape4").transform.position.x > -3.4269)
                {
                    // Shape4's x window, -3.4269 to -3.2077, is about 0.22 wide; the snap x of
                    // -3.231381 sits near its right edge.
                    if (GameObject.Find("Shape4").transform.position.x < -3.2077)
                    {
                        if (GameObject.Find("Shape4").transform.position.y > -0.5875)
                        {
                            if (GameObject.Find("Shape4").transform.position.y < -0.10213 && GameManager.Instance.PuzzleShapeA5 == false)
                            {
                                GameObject.Find("SoundPuzComp").audio.Play();

                                GameManager.Instance.PuzzleShapeA5 = true;
                            

                                 GameObject.Find("Shape4").transform.position = new Vector2(-3.231381F, -0.3179983F);

                                 Destroy(GameObject.Find("Shape4").GetComponent<Drag>());
                                 Destroy(GameObject.Find("Shape4").GetComponent<BoxCollider>());
                            

                                GameObject.Find("Shape4").transform.renderer.sortingOrder = 3;
                                GameObject.Find("BallParticle").GetComponent<ParticleSystem>().Play();
                            }
                        }
                    }
                }

                //piece 6 A6
                if (GameObject.Find("Shape5").transform.position.x > -1.0263)
                {
                    if (GameObject.Find("Shape5").transform.position.x < -0.796)
                    {
                        if (GameObject.Find("Shape5").transform.position.y > -0.8413)
                        {
                            if (GameObject.Find("Shape5").transform.position.y < -0.413 && GameManager.Instance.PuzzleShapeA6 == false)
                            {
                                GameObject.Find("SoundPuzComp").audio.Play();

                                GameManager.Instance.PuzzleShapeA6 = true;
                            

                                 GameObject.Find("Shape5").transform.position = new Vector2(-1.0164F, -0.6243F);

                                 Destroy(GameObject.Find("Shape5").GetComponent<Drag>());
                                 Destroy(GameObject.Find("Shape5").GetComponent<BoxCollider>());
                            

                                GameObject.Find("Shape5").transform.renderer.sortingOrder = 3;
                                GameObject.Find("BallParticle").GetComponent<ParticleSystem>().Play();
                            }
                        }
                    }
                }

                //piece 7 A7
                if (GameObject.Find("Shape6").transform.position.x > -2.5606)
                {
                    if (GameObject.Find("Shape6").transform.position.x < -2.028)
                    {
                        if (GameObject.Find("Shape6").transform.position.y > -0.0277)
                        {
                            if (GameObject.Find("Shape6").transform.position.y < 0.947 && GameManager.Instance.PuzzleShapeA7 == false)
                            {
                                GameObject.Find("SoundPuzComp").audio.Play();

                                GameManager.Instance.PuzzleShapeA7 = true;
                            

                                 GameObject.Find("Shape6").transform.position = new Vector2(-2.481417F, 0.475671F);

                                 Destroy(GameObject.Find("Shape6").GetComponent<Drag>());
                                 Destroy(GameObject.Find("Shape6").GetComponent<BoxCollider>());
                            

                                GameObject.Find("Shape6").transform.renderer.sortingOrder = 3;
                                GameObject.Find("BallParticle").GetComponent<ParticleSystem>().Play();
                            }
                        }
                    }
                }

                //piece 8 A8
                if (GameObject.Find("Shape7").transform.position.x > -2.028)
                {
                    if (GameObject.Find("Shape7").transform.position.x < -1.5899)
                    {
                        if (GameObject.Find("Shape7").transform.position.y > -1.8195)
                        {
                            // Shape7's y window runs from -1.8195 to 1.0618, about 2.88 tall
                            // against an x window of -2.028 to -1.5899, about 0.44 wide, so for
                            // this piece the horizontal position decides the hit.
                            if (GameObject.Find("Shape7").transform.position.y < 1.0618 && GameManager.Instance.PuzzleShapeA8 == false)
                            {
                                GameObject.Find("SoundPuzComp").audio.Play();

                                GameManager.Instance.PuzzleShapeA8 = true;
                            

                                 GameObject.Find("Shape7").transform.position = new Vector2(-1.5389F, 0.54728F);

                                 Destroy(GameObject.Find("Shape7").GetComponent<Drag>());
                            

                                GameObject.Find("Shape7").transform.renderer.sortingOrder = 3;
                                GameObject.Find("BallParticle").GetComponent<ParticleSystem>().Play();
                            }
                        }
                    }
                }

                //piece 9 A9
                if (GameObject.Find("Shape8").transform.position.x > -3.37474)
                {
                    if (GameObject.Find("Shape8").transform.position.x < -3.1242)
                    {
                        if (GameObject.Find("Shape8").transform.position.y > 0.2332)
                        {
                            if (GameObject.Find("Shape8").transform.position.y < 0.828 && GameManager.Instance.PuzzleShapeA9 == false)
                            {
                                GameObject.Find("SoundPuzComp").audio.Play();

                                GameManager.Instance.PuzzleShapeA9 = true;
                            

                                 // Shape8's snap point (-3.3299, 0.56313) lies inside its box of x
                                 // -3.37474 to -3.1242 and y 0.2332 to 0.828.
                                 GameObject.Find("Shape8").transform.position = new Vector2(-3.3299F, 0.56313F);

                                 Destroy(GameObject.Find("Shape8").GetComponent<Drag>());
                            

                                GameObject.Find("Shape8").transform.renderer.sortingOrder = 3;
                                GameObject.Find("BallParticle").GetComponent<ParticleSystem>().Play();
                            }
                        }
                    }
                }

                //piece 10 A10
                if (GameObject.Find("Shape9").transform.position.x > -2.9468)
                {
                    if (GameObject.Find("Shape9").transform.position.x < -2.331)
                    {
                        if (GameObject.Find("Shape9").transform.position.y > 0.4837)
                        {
                            if (GameObject.Find("Shape9").transform.position.y < 1.391 && GameManager.Instance.PuzzleShapeA10 == false)
                            {
                                GameObject.Find("SoundPuzComp").audio.Play();

                                 GameManager.Instance.PuzzleShapeA10 = true;
                            

                                 GameObject.Find("Shape9").transform.position = new Vector2(-2.767438F, 0.9318F);

                                 Destroy(GameObject.Find("Shape9").GetComponent<Drag>());
                                 Destroy(GameObject.Find("Shape9").GetComponent<BoxCollider>());
                            

                                GameObject.Find("Shape9").transform.renderer.sortingOrder = 3;
                                GameObject.Find("BallParticle").GetComponent<ParticleSystem>().Play();
                            }
                        }
                    }
                }

                //piece 11 A11
                if (GameObject.Find("Shape10").transform.position.x > -2.3936)
                {
                    if (GameObject.Find("Shape10").transform.position.x < -1.3812)
                    {
                        if (GameObject.Find("Shape10").transform.position.y > -0.59495)
                        {
                            if (GameObject.Find("Shape10").transform.position.y < 0.03489 && GameManager.Instance.PuzzleShapeA11 == false)
                            {
                                GameObject.Find("SoundPuzComp").audio.Play();

                                GameManager.Instance.PuzzleShapeA11 = true;
                            

                                 GameObject.Find("Shape10").transform.position = new Vector2(-1.9527F, -0.2293F);

                                 Destroy(GameObject.Find("Shape10").GetComponent<Drag>());
                                 Destroy(GameObject.Find("Shape10").GetComponent<BoxCollider>());
                            

                                GameObject.Find("Shape10").transform.renderer.sortingOrder = 3;
                                GameObject.Find("BallParticle").GetComponent<ParticleSystem>().Play();
                            }
                        }
                    }
                }

                //piece 12 A12
                if (GameObject.Find("Shape11").transform.position.x > -2.0118)
                {
                    if (GameObject.Find("Shape11").transform.position.x < -1.8)
                    {
                        if (GameObject.Find("Shape11").transform.position.y > -1.207)
                        {
                            // Shape11's snap x of -2.0118 equals the strict lower bound of its x
                            // test, so once snapped the piece no longer passes that test; the A12
                            // flag already stops a repeat.
                            if (GameObject.Find("Shape11").transform.position.y < 1.652 && GameManager.Instance.PuzzleShapeA12 == false)
                            {
                                GameObject.Find("SoundPuzComp").audio.Play();

                                GameManager.Instance.PuzzleShapeA12 = true;
                            

                                 GameObject.Find("Shape11").transform.position = new Vector2(-2.0118F, 0.19584F);

                                 Destroy(GameObject.Find("Shape11").GetComponent<Drag>());
                                Destroy(GameObject.Find("Shape11").GetComponent<BoxCollider>());
                            

                                GameObject.Find("Shape11").transform.renderer.sortingOrder = 3;
                                GameObject.Find("BallParticle").GetComponent<ParticleSystem>().Play();
                            }
                        }
                    }
                }
            }
		}
		

        else if (GameManager.Instance.i_SelectedBall == 1)
        {
            //FOR BASKETBALL 1
            if (!GameManager.Instance.PuzzleSceneFlag)
            {

                // The basketball pipe box is tighter, x 1.4 to 1.6 and y 2.2 to 2.4, and the snap
                // point (1.355632, 2.054483) below falls outside it on both axes, so a snap moves
                // the pipe out of the box; OperationDone still gates any repeat.
                if (GameObject.Find("pipe").transform.position.x > 1.4)
                {
                    if (GameObject.Find("pipe").transform.position.x < 1.6)
                    {
                        if (GameObject.Find("pipe").transform.position.y > 2.2)
                        {
                            if (GameObject.Find("pipe").transform.position.y < 2.4 && GameManager.Instance.OperationDone == true)
                            {
                                GameObject.Find("SoundAir").audio.Play();

                                GameManager.Instance.OperationDone = false;

                                GameObject.Find("pipe").GetComponent<tk2dSpriteAnimator>().Play();
                                // This branch starts PumpFootballFirst where the football branch
                                // starts PumpFootballSecond.
                                GameManager.Instance.PumpFootballFirst.GetComponent<tk2dSpriteAnimator>().Play();
                                //fixing pipe
                                GameObject.Find("pipe").transform.position = new Vector2(1.355632F, 2.054483F);


                                GameObject.Find("BallParticle").GetComponent<ParticleSystem>().Play();
                            }
                        }
                    }
                }
            }//FOR BASKETBALL 2 PUZZLE SCENE
            else
            {
                // Basketball pieces test their flag in a separate innermost if, which has the same
                // effect as the combined condition used for the football pieces. ShapeB1's box is
                // x -2.4969 to -1.5187 and y 1.26312 to 1.71185, with its snap point (-2.0018,
                // 1.4672) inside.
                if (GameObject.Find("ShapeB1").transform.position.x > -2.4969)
                {
                    if (GameObject.Find("ShapeB1").transform.position.x < -1.5187)
                    {
                        if (GameObject.Find("ShapeB1").transform.position.y > 1.26312)
                        {
                            if (GameObject.Find("ShapeB1").transform.position.y < 1.71185)
                            {
                                if (GameManager.Instance.PuzzleShapeB1 == false)
                                {
                                    GameObject.Find("SoundPuzComp").audio.Play();

                                    // The flag is set before the snap and the Destroy calls, so
                                    // the piece already counts as placed if a later step in this
                                    // block throws.
                                    GameManager.Instance.PuzzleShapeB1 = true;

                                    GameObject.Find("BallParticle").GetComponent<ParticleSystem>().Play();

                                    GameObject.Find("ShapeB1").transform.position = new Vector2(-2.0018F, 1.4672F);

                                    Destroy(GameObject.Find("ShapeB1").GetComponent<Drag>());
                                    Destroy(GameObject.Find("ShapeB1").GetComponent<BoxCollider>());

                                    GameObject.Find("ShapeB1").transform.renderer.sortingOrder = 3;
                                }
                            }
                        }
                    }
                }
                
                // ShapeB2 and ShapeB5 share the x lower bound -3.2238, but their y ranges, 0.21609
                // to 1.1285 and -0.9805 to -0.2775, do not overlap, so one position cannot satisfy
                // both.
                if (GameObject.Find("ShapeB2").transform.position.x > -3.2238)
                {
                    if (GameObject.Find("ShapeB2").transform.position.x < -2.7135)
                    {
                        if (GameObject.Find("ShapeB2").transform.position.y > 0.21609)
                        {
                            if (GameObject.Find("ShapeB2").transform.position.y < 1.1285)
                            {
                                if (GameManager.Instance.PuzzleShapeB2 == false)
                                {
                                    GameObject.Find("SoundPuzComp").audio.Play();

                                    GameManager.Instance.PuzzleShapeB2 = true;

                                    GameObject.Find("ShapeB2").transform.position = new Vector2(-3.1605F, 0.6548F);

                                    Destroy(GameObject.Find("ShapeB2").GetComponent<Drag>());
                                    Destroy(GameObject.Find("ShapeB2").GetComponent<BoxCollider>());

                                    GameObject.Find("ShapeB2").transform.renderer.sortingOrder = 3;
                                    GameObject.Find("BallParticle").GetComponent<ParticleSystem>().Play();
                                }
                            }
                        }
                    }
                }
                if (GameObject.Find("ShapeB3").transform.position.x > -1.1298)
                {
                    if (GameObject.Find("ShapeB3").transform.position.x < -0.6661)
                    {
                        if (GameObject.Find("ShapeB3").transform.position.y > 0.17122)
                        {
                            if (GameObject.Find("ShapeB3").transform.position.y < 1.11354)
                            {
                                if (GameManager.Instance.PuzzleShapeB3 == false)
                                {
                                    GameObject.Find("SoundPuzComp").audio.Play();

                                    GameManager.Instance.PuzzleShapeB3 = true;

                                    GameObject.Find("ShapeB3").transform.position = new Vector2(-0.8716865F, 0.6515921F);

                                    Destroy(GameObject.Find("ShapeB3").GetComponent<Drag>());
                                    Destroy(GameObject.Find("ShapeB3").GetComponent<BoxCollider>());

                                    GameObject.Find("ShapeB3").transform.renderer.sortingOrder = 3;
                                    GameObject.Find("BallParticle").GetComponent<ParticleSystem>().Play();
                                }
                            }
                        }
                    }
                }
                // ShapeB4 has the widest x window of the basketball pieces, -1.5935 to -0.3223,
                // about 1.27 wide.
                if (GameObject.Find("ShapeB4").transform.position.x > -1.5935)
                {
                    if (GameObject.Find("ShapeB4").transform.position.x < -0.3223)
                    {
                        if (GameObject.Find("ShapeB4").transform.position.y > -1.1599)
                        {
                            if (GameObject.Find("ShapeB4").transform.position.y < -0.12332)
                            {
                                if (GameManager.Instance.PuzzleShapeB4 == false)
                                {
                                    GameObject.Find("SoundPuzComp").audio.Play();

                                    GameManager.Instance.PuzzleShapeB4 = true;

                                    GameObject.Find("ShapeB4").transform.position = new Vector2(-1.3276F, -0.6898F);

                                    Destroy(GameObject.Find("ShapeB4").GetComponent<Drag>());
                                    Destroy(GameObject.Find("ShapeB4").GetComponent<BoxCollider>());

                                    GameObject.Find("ShapeB4").transform.renderer.sortingOrder = 3;
                                    GameObject.Find("BallParticle").GetComponent<ParticleSystem>().Play();
                                }
                            }
                        }
                    }
                }
                if (GameObject.Find("ShapeB5").transform.position.x > -3.2238)
                {
                    if (GameObject.Find("ShapeB5").transform.position.x < -2.3561)
                    {
                        if (GameObject.Find("ShapeB5").transform.position.y > -0.9805)
                        {
                            if (GameObject.Find("ShapeB5").transform.position.y < -0.2775)
                            {
                                if (GameManager.Instance.PuzzleShapeB5 == false)
                                {
                                    GameObject.Find("SoundPuzComp").audio.Play();

                                    GameManager.Instance.PuzzleShapeB5 = true;

                                    GameObject.Find("ShapeB5").transform.position = new Vector2(-2.7067F, -0.6788F);
                                    
                                    Destroy(GameObject.Find("ShapeB5").GetComponent<Drag>());
                                    Destroy(GameObject.Find("ShapeB5").GetComponent<BoxCollider>());

                                    GameObject.Find("ShapeB5").transform.renderer.sortingOrder = 3;
                                    GameObject.Find("BallParticle").GetComponent<ParticleSystem>().Play();
                                }
                            }
                        }
                    }
                }

                if (GameObject.Find("ShapeB6").transform.position.x > -2.5208)
                {
                    if (GameObject.Find("ShapeB6").transform.position.x < -1.5037)
                    {
                        if (GameObject.Find("ShapeB6").transform.position.y > -0.1129)
                        {
                            if (GameObject.Find("ShapeB6").transform.position.y < 0.85927)
                            {
                                if (GameManager.Instance.PuzzleShapeB6 == false)
                                {
                                    GameObject.Find("SoundPuzComp").audio.Play();

                                    GameManager.Instance.PuzzleShapeB6 = true;

                                    GameObject.Find("ShapeB6").transform.position = new Vector2(-2.0149F, 0.40333F);

                                    Destroy(GameObject.Find("ShapeB6").GetComponent<Drag>());
                                    Destroy(GameObject.Find("ShapeB6").GetComponent<BoxCollider>());

                                    GameObject.Find("BallParticle").GetComponent<ParticleSystem>().Play();
                                    GameObject.Find("ShapeB6").transform.renderer.sortingOrder = 3;
                                }
                            }
                        }
                    }
                }
            }
        }
	}
	/// <summary>
	/// Shows the cursor again. A piece that snaps loses its Drag before the release, so OnDestroy
	/// runs this too.
	/// </summary>
	void OnMouseUp()
	{


        Screen.showCursor = true;
        

        // Subscribers run after the cursor is visible again and receive no arguments, so they must
        // read any position themselves.
        if (ActionUpEvent != null) ActionUpEvent();


	}		

	/// <summary>
	/// Unity calls this when the component or its GameObject is destroyed, including by the Destroy
	/// calls in OnMouseDrag, so the cursor is shown and ActionUpEvent raised even if this object
	/// was never pressed.
	/// </summary>
	void OnDestroy()
	{
		OnMouseUp();
	}
}
