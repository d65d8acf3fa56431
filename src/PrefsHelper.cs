/*
 * Stores booleans in PlayerPrefs as the ints 1 and 0; a missing key or any number other than 1
 * reads as false.
 */
using UnityEngine;

public static class PrefsHelper
{
    public static void SetFlag(string key, bool value)
    {
        PlayerPrefs.SetInt(key, value ? 1 : 0);
    }

    public static bool GetFlag(string key)
    {
        return PlayerPrefs.GetInt(key, 0) == 1;
    }
}
