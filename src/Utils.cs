/*
 * Static helpers shared by the game. They scale from a 480 by 800 layout to the real screen, check
 * the back key, pulse an object's scale and tint sprites by index. They also slide MainGameObject
 * between panels by tweening its x to GameManager.Instance.f_FowardPoints, show or hide the store
 * by tweening its y, and clear the upper lock keys that LockInApps seeds. Forward and Backward
 * change the shared x before tweening, so their calls add up: two Forward calls starting from 0
 * end at -16.
 */
using UnityEngine;

public class Utils
{
    public Utils()
    {
    }

    public static float getX(float valX)
    {
        // Maps a coordinate on a 480-wide layout to the screen width. For example, 240 on a
        // 1080-pixel screen gives 50 percent, then 540.
        float x = (valX / 480) * 100;
        return x / 100 * Screen.width;
    }

    public static float getY(float valY)
    {
        // Same scaling for height on an 800-tall layout: 200 on a 1920-pixel screen gives 25
        // percent, then 480.
        float x = (valY / 800) * 100;
        return x / 100 * Screen.height;
    }

    public bool isBackKeyPressed()
    {
        // True only on the frame Escape goes down, which Unity also reports for the Android back
        // button.
        return Input.GetKeyDown(KeyCode.Escape);
    }

    /// <summary>
    /// Computes the same result as getX, and percY matches getY.
    /// </summary>
    public static float percX(float valX)
    {
    	float x = (valX / 480) * 100;
        return x / 100 * Screen.width;
    }

    public static float percY(float valY)
    {
        float x = (valY / 800) * 100;
        return x / 100 * Screen.height;
    }

    public static void ZoomInOutModifier(GameObject pGameObject, float pTime, float pScaleValueX, float pScaleValueY, float pScaleValueZ)
    {
        // With pingPong the tween runs to the target scale and back again, repeating without end.
        iTween.ScaleTo(pGameObject, iTween.Hash("x", pScaleValueX, "y", pScaleValueY, "z", pScaleValueZ,
                                                                  "time", pTime, "loopType", iTween.LoopType.pingPong));
    }

    public static void setSpriteColor(tk2dSprite sprite, int colorNum)
    {
        // Picks an RGB triple by index 0 to 9. Any other index leaves the sprite color unchanged.
        if (colorNum == 0)
        {
            changeSpriteColor(sprite, 247, 12, 34);
        }
        else if (colorNum == 1)
        {
            changeSpriteColor(sprite, 247, 12, 34);
        }
        else if (colorNum == 2)
        {
            changeSpriteColor(sprite, 247, 12, 34);
        }
        else if (colorNum == 3)
        {
            changeSpriteColor(sprite, 97, 25, 125);
        }
        else if (colorNum == 4)
        {
            changeSpriteColor(sprite, 147, 255, 80);
        }
        else if (colorNum == 5)
        {
            changeSpriteColor(sprite, 218, 224, 87);
        }
        else if (colorNum == 6)
        {
            changeSpriteColor(sprite, 240, 176, 0);
        }
        else if (colorNum == 7)
        {
            changeSpriteColor(sprite, 218, 224, 87);
        }
        else if (colorNum == 8)
        {
            changeSpriteColor(sprite, 97, 25, 125);
        }
        else if (colorNum == 9)
        {
            changeSpriteColor(sprite, 247, 12, 34);
        }
    }

    public static void changeSpriteColor(tk2dSprite sprite, float rValue, float gValue, float bValue)
    {
        // Converts 0–255 channels to Unity's 0–1 range, so 247 becomes about 0.969. The
        // three-argument Color constructor sets alpha to 1.
        sprite.color = new Color(rValue / 255f, gValue / 255f, bValue / 255f);
    }

    public static void Forward()
    {
        GameManager.Instance.f_FowardPoints -= 8f;
        // Tweens x over 2 seconds, then calls OnCompleteObjectMovement on MainGameObject itself.
        iTween.MoveTo(GameObject.Find("MainGameObject"), iTween.Hash(
           "x", GameManager.Instance.f_FowardPoints,
           "time", 2f,
           "oncomplete", "OnCompleteObjectMovement",
           "oncompletetarget", GameObject.Find("MainGameObject").transform.gameObject
           ));
        
    }

    public static void Backward()
    {
        GameManager.Instance.f_FowardPoints += 8f;
        iTween.MoveTo(GameObject.Find("MainGameObject"), iTween.Hash(
           "x", GameManager.Instance.f_FowardPoints,
           "time", 2f,
           "oncomplete", "OnCompleteObjectMovement",
           "oncompletetarget", GameObject.Find("MainGameObject").transform.gameObject
           ));
    }

    public static void ShowStore()
    {
        // Places StoreScene at y -4.8 and z 0 while MainGameObject tweens to y 4.8 over 1 second,
        // keeping its current x.
        GameObject.Find("StoreScene").transform.position = new Vector2(GameManager.Instance.f_BackwardPoints, -4.8f);
        iTween.MoveTo(GameObject.Find("MainGameObject"), new Vector2(GameManager.Instance.f_FowardPoints, 4.8f), 1f);
    }

    public static void HideStore()
    {
        // Returns MainGameObject to y 0 at the same x. StoreScene is left where ShowStore put it.
        iTween.MoveTo(GameObject.Find("MainGameObject"), new Vector2(GameManager.Instance.f_FowardPoints, 0f), 1f);
    }

    public static void Home()
    {
        // Absolute rather than relative: Home always targets x -8 and Replay x -16, whatever the
        // previous position.
        GameManager.Instance.f_FowardPoints = -8;
        iTween.MoveTo(GameObject.Find("MainGameObject"), iTween.Hash(
           "x", GameManager.Instance.f_FowardPoints,
           "time",2f,
           "oncomplete", "OnCompleteObjectMovement",
           "oncompletetarget", GameObject.Find("MainGameObject").transform.gameObject
           ));
    }

    public static void Replay()
    {
        GameManager.Instance.f_FowardPoints = -16;
        iTween.MoveTo(GameObject.Find("MainGameObject"), iTween.Hash(
           "x", GameManager.Instance.f_FowardPoints,
           "time", 2f,
           "oncomplete", "OnCompleteObjectMovement",
           "oncompletetarget", GameObject.Find("MainGameObject").transform.gameObject
           ));
    }

    public static void unlockFlag()
    {
        // Writes false to flag keys 10 to 15 only. Keys 1 to 9 keep whatever is stored.
        PlayerPrefsX.SetBool("FLAG_10_LOCKED", false);
        PlayerPrefsX.SetBool("FLAG_11_LOCKED", false);
        PlayerPrefsX.SetBool("FLAG_12_LOCKED", false);
        PlayerPrefsX.SetBool("FLAG_13_LOCKED", false);
        PlayerPrefsX.SetBool("FLAG_14_LOCKED", false);
        PlayerPrefsX.SetBool("FLAG_15_LOCKED", false);
    }

    public static void unlockSticker()
    {
        PlayerPrefsX.SetBool("STICKER_10_LOCKED", false);
        PlayerPrefsX.SetBool("STICKER_11_LOCKED", false);
        PlayerPrefsX.SetBool("STICKER_12_LOCKED", false);
        PlayerPrefsX.SetBool("STICKER_13_LOCKED", false);
        PlayerPrefsX.SetBool("STICKER_14_LOCKED", false);
        PlayerPrefsX.SetBool("STICKER_15_LOCKED", false);
    }

    public static void unlockPaint()
    {
        PlayerPrefsX.SetBool("PAINT_10_LOCKED", false);
        PlayerPrefsX.SetBool("PAINT_11_LOCKED", false);
        PlayerPrefsX.SetBool("PAINT_12_LOCKED", false);
        PlayerPrefsX.SetBool("PAINT_13_LOCKED", false);
        PlayerPrefsX.SetBool("PAINT_14_LOCKED", false);
        PlayerPrefsX.SetBool("PAINT_15_LOCKED", false);
    }

    public static void unlockAll()
    {
        // The order does not matter, since each call writes its own separate set of keys.
        unlockFlag();
        unlockPaint();
        unlockSticker();
    }
}
