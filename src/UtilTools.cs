using System;
using UnityEngine;

/// <summary>
/// Small tools shared by the game's classes.
/// </summary>
public class UtilTools
{
    // seconds since 1970 at realtimeSinceStartup 0; the clock runs on real time from there
    private static double _clockBase = (DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds - Time.realtimeSinceStartup;

    public static int GetServerTime()
    {
        return (int)(_clockBase + Time.realtimeSinceStartup);
    }
}
