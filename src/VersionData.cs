using UnityEngine;

public class VersionData
{
    /// <summary>
    /// The resource version this client has: the one kept after an update, else the shipped one.
    /// </summary>
    public static string GetLocalVersion()
    {
        return PlayerPrefs.GetString("local_source_version", ClientDefine.LOCAL_SOURCE_VERSION);
    }
}
