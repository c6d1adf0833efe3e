/*
 * Holds the app's shared string constants: dialog item kinds, a billing key, a first-run key,
 * share text, store item ids, event labels and per-item lock keys. It has no fields, methods or
 * state, so it never changes at run time. Because every member is a const, its value is inlined
 * into each caller when compiled, and a changed value only takes effect once callers are rebuilt.
 */
using UnityEngine;

/// <summary>
/// Const members are implicitly static, so callers read them as AppConstants.NAME without adding
/// this component to any object.
/// </summary>
public class AppConstants : MonoBehaviour {

	public const string DIALOG_ITEM_FLAG = "flag";
	public const string DIALOG_ITEM_STICKER = "sticker";

	public const string KEY = "YOUR_BILLING_PUBLIC_KEY";

	public const string IS_FIRST_TIME = "isFirstTime";

	/// <summary>
	/// The embedded \n splits the message so the link after it starts on its own line.
	/// </summary>
	public const string FACEBOOK_TEXT = "Hey FIFA fans!! Look I’ve designed my own football. You can do it yourself too. Hurry up downloads this game NOW!!!\nhttps://play.google.com/store/apps/details?id=com.zalvozo.football.maker";

	/// <summary>
	/// Each of these four ids pairs by name with one of the FLURRY_UNLOCK_ labels below.
	/// </summary>
	public const string STORE_UNLOCK_ALL = "unlock_all";
	public const string STORE_UNLOCK_PAINT = "unlock_paints";
	public const string STORE_UNLOCK_FLAG = "unlock_flag";
	public const string STORE_UNLOCK_STICKER = "unlock_sticker";
	
	public const string FLURRY_STORE = "Store";
	public const string FLURRY_UNLOCK_ALL = "All Unlock";
	public const string FLURRY_UNLOCK_PAINT = "Fruit Unlock";
	public const string FLURRY_UNLOCK_FLAG = "Topping Unlock";
	public const string FLURRY_UNLOCK_STICKER = "Sprinkle Unlock";
	public const string FLURRY_MOREFUN = "MoreFun";
	public const string FLURRY_CAPTURE = "Capture";
	public const string FLURRY_REPLAY = "Replay";
	public const string FLURRY_FACEBOOK = "facebook";
	public const string FLURRY_FACEBOOK_PAGE_LIKE = "Zalvozo Page Like";
	public const string FLURRY_HOME = "home";
	public const string FLURRY_PALLETE = "pallete";
	public const string FLURRY_RESET = "Reset";
	
	/// <summary>
	/// Every flag lock key below begins with this prefix, so a prefix match or concatenation covers
	/// all fifteen.
	/// </summary>
	public const string CHECK_FLAG_UNLOCK_STATE = "FLAG_";
	
	/// <summary>
	/// Each key is prefix plus index plus "_LOCKED", numbered 1 to 15; for example "FLAG_" + 7 +
	/// "_LOCKED" equals FLAG_7_LOCKED.
	/// </summary>
	public const string FLAG_1_LOCKED = "FLAG_1_LOCKED";
	public const string FLAG_2_LOCKED = "FLAG_2_LOCKED";
	public const string FLAG_3_LOCKED = "FLAG_3_LOCKED";
	public const string FLAG_4_LOCKED = "FLAG_4_LOCKED";
	public const string FLAG_5_LOCKED = "FLAG_5_LOCKED";
	public const string FLAG_6_LOCKED = "FLAG_6_LOCKED";
	public const string FLAG_7_LOCKED = "FLAG_7_LOCKED";
	public const string FLAG_8_LOCKED = "FLAG_8_LOCKED";
	public const string FLAG_9_LOCKED = "FLAG_9_LOCKED";
	public const string FLAG_10_LOCKED = "FLAG_10_LOCKED";
	public const string FLAG_11_LOCKED = "FLAG_11_LOCKED";
	public const string FLAG_12_LOCKED = "FLAG_12_LOCKED";
	public const string FLAG_13_LOCKED = "FLAG_13_LOCKED";
	public const string FLAG_14_LOCKED = "FLAG_14_LOCKED";
	public const string FLAG_15_LOCKED = "FLAG_15_LOCKED";
	
	/// <summary>
	/// Same layout as the flag keys: each paint lock key starts with "PAINT_" and ends with
	/// "_LOCKED".
	/// </summary>
	public const string CHECK_PAINT_UNLOCK_STATE = "PAINT_";
	
	public const string PAINT_1_LOCKED = "PAINT_1_LOCKED";
	public const string PAINT_2_LOCKED = "PAINT_2_LOCKED";
	public const string PAINT_3_LOCKED = "PAINT_3_LOCKED";
	public const string PAINT_4_LOCKED = "PAINT_4_LOCKED";
	public const string PAINT_5_LOCKED = "PAINT_5_LOCKED";
	public const string PAINT_6_LOCKED = "PAINT_6_LOCKED";
	public const string PAINT_7_LOCKED = "PAINT_7_LOCKED";
	public const string PAINT_8_LOCKED = "PAINT_8_LOCKED";
	public const string PAINT_9_LOCKED = "PAINT_9_LOCKED";
	public const string PAINT_10_LOCKED = "PAINT_10_LOCKED";
	public const string PAINT_11_LOCKED = "PAINT_11_LOCKED";
	public const string PAINT_12_LOCKED = "PAINT_12_LOCKED";
	public const string PAINT_13_LOCKED = "PAINT_13_LOCKED";
	public const string PAINT_14_LOCKED = "PAINT_14_LOCKED";
	public const string PAINT_15_LOCKED = "PAINT_15_LOCKED";
	
	public const string CHECK_STICKER_UNLOCK_STATE = "STICKER_";
	
	/// <summary>
	/// Same numbering as flags and paints, indices 1 to 15; a sixteenth sticker would need a new
	/// key added here.
	/// </summary>
	public const string STICKER_1_LOCKED = "STICKER_1_LOCKED";
	public const string STICKER_2_LOCKED = "STICKER_2_LOCKED";
	public const string STICKER_3_LOCKED = "STICKER_3_LOCKED";
	public const string STICKER_4_LOCKED = "STICKER_4_LOCKED";
	public const string STICKER_5_LOCKED = "STICKER_5_LOCKED";
	public const string STICKER_6_LOCKED = "STICKER_6_LOCKED";
	public const string STICKER_7_LOCKED = "STICKER_7_LOCKED";
	public const string STICKER_8_LOCKED = "STICKER_8_LOCKED";
	public const string STICKER_9_LOCKED = "STICKER_9_LOCKED";
	public const string STICKER_10_LOCKED = "STICKER_10_LOCKED";
	public const string STICKER_11_LOCKED = "STICKER_11_LOCKED";
	public const string STICKER_12_LOCKED = "STICKER_12_LOCKED";
	public const string STICKER_13_LOCKED = "STICKER_13_LOCKED";
	public const string STICKER_14_LOCKED = "STICKER_14_LOCKED";
	public const string STICKER_15_LOCKED = "STICKER_15_LOCKED";
}
