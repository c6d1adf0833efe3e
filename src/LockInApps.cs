/*
 * Seeds the stored lock flags only while the isFirstTime preference reads false. It first marks
 * that key true, then writes false to fifteen FLAG, fifteen STICKER and fifteen PAINT lock keys.
 * Later starts skip the whole block, so values written afterwards are not overwritten here. Those
 * later writes include the ones made by the Utils unlock methods.
 */
using UnityEngine;

public class LockInApps : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // GetBool falls back to false for a missing key, so a store without isFirstTime counts as
        // a first run.
        if (PlayerPrefsX.GetBool("isFirstTime", false) == false)
        {
            // Written before the lock keys, so every later Start finds it true and leaves the lock
            // keys alone.
            PlayerPrefsX.SetBool("isFirstTime", true);
            // Keys follow the pattern FLAG_n_LOCKED, STICKER_n_LOCKED and PAINT_n_LOCKED, with n
            // from 1 to 15. Utils writes n 10 to 15 by the same strings, so renaming a key here
            // means renaming it there as well.
            PlayerPrefsX.SetBool("FLAG_1_LOCKED", false);
            PlayerPrefsX.SetBool("FLAG_2_LOCKED", false);
            PlayerPrefsX.SetBool("FLAG_3_LOCKED", false);
            PlayerPrefsX.SetBool("FLAG_4_LOCKED", false);
            PlayerPrefsX.SetBool("FLAG_5_LOCKED", false);
            PlayerPrefsX.SetBool("FLAG_6_LOCKED", false);
            PlayerPrefsX.SetBool("FLAG_7_LOCKED", false);
            PlayerPrefsX.SetBool("FLAG_8_LOCKED", false);
            PlayerPrefsX.SetBool("FLAG_9_LOCKED", false);
            PlayerPrefsX.SetBool("FLAG_10_LOCKED", false);
            PlayerPrefsX.SetBool("FLAG_11_LOCKED", false);
            PlayerPrefsX.SetBool("FLAG_12_LOCKED", false);
            PlayerPrefsX.SetBool("FLAG_13_LOCKED", false);
            PlayerPrefsX.SetBool("FLAG_14_LOCKED", false);
            PlayerPrefsX.SetBool("FLAG_15_LOCKED", false);
            // Sticker keys 1 to 15, same initial value as the flags.
            PlayerPrefsX.SetBool("STICKER_1_LOCKED", false);
            PlayerPrefsX.SetBool("STICKER_2_LOCKED", false);
            PlayerPrefsX.SetBool("STICKER_3_LOCKED", false);
            PlayerPrefsX.SetBool("STICKER_4_LOCKED", false);
            PlayerPrefsX.SetBool("STICKER_5_LOCKED", false);
            PlayerPrefsX.SetBool("STICKER_6_LOCKED", false);
            PlayerPrefsX.SetBool("STICKER_7_LOCKED", false);
            PlayerPrefsX.SetBool("STICKER_8_LOCKED", false);
            PlayerPrefsX.SetBool("STICKER_9_LOCKED", false);
            PlayerPrefsX.SetBool("STICKER_10_LOCKED", false);
            PlayerPrefsX.SetBool("STICKER_11_LOCKED", false);
            PlayerPrefsX.SetBool("STICKER_12_LOCKED", false);
            PlayerPrefsX.SetBool("STICKER_13_LOCKED", false);
            PlayerPrefsX.SetBool("STICKER_14_LOCKED", false);
            PlayerPrefsX.SetBool("STICKER_15_LOCKED", false);
            // Paint keys 1 to 15, same initial value.
            PlayerPrefsX.SetBool("PAINT_1_LOCKED", false);
            PlayerPrefsX.SetBool("PAINT_2_LOCKED", false);
            PlayerPrefsX.SetBool("PAINT_3_LOCKED", false);
            PlayerPrefsX.SetBool("PAINT_4_LOCKED", false);
            PlayerPrefsX.SetBool("PAINT_5_LOCKED", false);
            PlayerPrefsX.SetBool("PAINT_6_LOCKED", false);
            PlayerPrefsX.SetBool("PAINT_7_LOCKED", false);
            PlayerPrefsX.SetBool("PAINT_8_LOCKED", false);
            PlayerPrefsX.SetBool("PAINT_9_LOCKED", false);
            PlayerPrefsX.SetBool("PAINT_10_LOCKED", false);
            PlayerPrefsX.SetBool("PAINT_11_LOCKED", false);
            PlayerPrefsX.SetBool("PAINT_12_LOCKED", false);
            PlayerPrefsX.SetBool("PAINT_13_LOCKED", false);
            PlayerPrefsX.SetBool("PAINT_14_LOCKED", false);
            PlayerPrefsX.SetBool("PAINT_15_LOCKED", false);
        }
    }
}
