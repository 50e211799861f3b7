/*
 * Returns true only while PlayerPrefs has no USER_FIRSTSTALL value, then stores FIRST there so
 * later calls return false.
 */
using UnityEngine;

public static class UserUtil
{
    private static string key = "USER_FIRSTSTALL";
    private static string val = "FIRST";

    public static bool NotyFirst()
    {
        if (PlayerPrefs.GetString(key).Equals(string.Empty))
        {
            PlayerPrefs.SetString(key, val);
            return true;
        }
        return false;
    }
}
