using System;
using UnityEngine;

/// <summary>
/// Small tools shared by the game's classes.
/// </summary>
public class UtilTools
{
    public delegate void onPlayVideoComplete();

    // seconds since 1970 at realtimeSinceStartup 0; the clock runs on real time from there
    private static double _clockBase = (DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds - Time.realtimeSinceStartup;

    // the client's clock: whole seconds since 1970
    public static int GetClientTime()
    {
        return (int)(_clockBase + Time.realtimeSinceStartup);
    }

    /// <summary>
    /// Shows a start-up tip on the version-check screen when it is up, and logs it; bShowBar and
    /// fPercent are the progress bar's.
    /// </summary>
    public static void SetServerListTip(string content, bool bShowBar, float fPercent)
    {
        GameObject versionCheck = GameObject.Find("VersionCheck");
        VersionCheckMono mono = versionCheck == null ? null : versionCheck.GetComponent<VersionCheckMono>();
        if (mono != null)
            mono.ShowTip(content, bShowBar, fPercent);
        LogSys.Log(content);
    }

    public static void Logout()
    {
        sdk.SDKManager.getInstance().CommonSDKInterface.logout();
        PlayerPrefs.DeleteKey("login_token");
    }

    public static int GetServerTime()
    {
        return (int)(_clockBase + Time.realtimeSinceStartup);
    }
}
