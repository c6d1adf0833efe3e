// Replacement for the PlayerPrefsX plug-in's bool helpers: a bool is kept as 1 or 0 in PlayerPrefs.
using UnityEngine;

public class PlayerPrefsX
{
	public static bool GetBool(string name, bool defaultValue)
	{
		return PlayerPrefs.GetInt(name, defaultValue ? 1 : 0) == 1;
	}

	public static void SetBool(string name, bool value)
	{
		PlayerPrefs.SetInt(name, value ? 1 : 0);
	}
}
