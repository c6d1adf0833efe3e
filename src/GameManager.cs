/*
 * Holds game-wide state in one lazily created object that is not a MonoBehaviour, so it lives in a
 * static field rather than in a scene. It covers current selections, puzzle-piece flags, dialog
 * flags and scene object references. It also holds the navigation positions that Utils reads and
 * writes when sliding MainGameObject. Callers reach it only through Instance, since the
 * constructor is private.
 */
using UnityEngine;

public class GameManager
{

    public UnityEngine.AndroidJavaObject admobADObj; 
    private static GameManager instance;
    private GameObject gameSound;

    public bool b_isHairButtonClicked = false;
    public int i_SelectedFlag = -1;
    public int i_SelectedSticker = -1;

    public GameObject CuttingFootballFirst;
    public GameObject CuttingFootballSecond;

    public GameObject PuzzleFootballFirst;
    public GameObject PuzzleFootballSecond;
    public GameObject PuzzleShapeFirst;
    public GameObject PuzzleShapeSecond;

    public bool PuzzleSceneFlag = false;

    public bool PuzzleShapeA1 = false;
    public bool PuzzleShapeA2 = false;
    public bool PuzzleShapeA3 = false;
    public bool PuzzleShapeA4 = false;
    public bool PuzzleShapeA5 = false;
    public bool PuzzleShapeA6 = false;
    public bool PuzzleShapeA7 = false;
    public bool PuzzleShapeA8 = false;
    public bool PuzzleShapeA9 = false;
    public bool PuzzleShapeA10 = false;
    public bool PuzzleShapeA11 = false;
    public bool PuzzleShapeA12 = false;
    public bool PuzzleShapeB1 = false;
    public bool PuzzleShapeB2 = false;
    public bool PuzzleShapeB3 = false;
    public bool PuzzleShapeB4 = false;
    public bool PuzzleShapeB5 = false;
    public bool PuzzleShapeB6 = false;

    public GameObject PumpFootballFirst;
    public GameObject PumpFootballSecond;            

    public bool ColorDialogEnable = false;

    public int i_SceneNo = 5;
    public int i_SelectedBall = 2;
    public int i_SelectedColor = 9;
    public bool b_IsColorDialogClicked = false;
    public GameObject ColorDialogObject;

    public string s_DialogObjectName = string.Empty;
    public bool b_IsDialogClicked = false;

    /// <summary>
    /// Target x for MainGameObject in Utils navigation. Forward subtracts 8 and Backward adds 8,
    /// while Home sets -8 and Replay sets -16. ShowStore and HideStore use it as x while changing
    /// only y.
    /// </summary>
    public float f_FowardPoints = 0;
    /// <summary>
    /// Read by ShowStore as the x at which StoreScene is placed.
    /// </summary>
    public float f_BackwardPoints = 0;

    public GameObject PaintOriginalFootballFirst;
    public GameObject PaintColoredFootballFirst;

    public GameObject PaintColoredFootballSecond;
    public GameObject PaintOriginalFootballSecond;

    public GameObject AccFootballFirst;
    public GameObject AccFootballSecond;

    public GameObject SecondWall;

    public GameObject FSFootballFirst;
    public GameObject FSFootballSecond;

    /// <summary>
    /// Private, so Instance is the only way to obtain the object.
    /// </summary>
    private GameManager()
    {

    }

    public bool OperationDone = true;

    /// <summary>
    /// The first access creates the instance. Every later access returns that same object, so
    /// values written to its fields are seen by every caller.
    /// </summary>
    public static GameManager Instance
    {
        get
        {

            if (instance == null)
            {
                instance = new GameManager();
            }

            return instance;
        }
    }


    

}
