/*
 * StartUnpack lists every file under StreamingAssets, resets the counter and starts the Unpack
 * coroutine. Unpack copies each file and counts it. getProgress and the two count getters read
 * that list and counter, so they report no files until StartUnpack has run.
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;

namespace assetloader
{

/// <summary>
/// Copies the files of StreamingAssets into persistentDataPath, one a frame; when all are copied
/// the unpacked flag is kept in PlayerPrefs and EventFinished is raised.
/// </summary>
public class UnpackResourcesAsset : MonoBehaviour
{
    private const string UNPACKED_KEY = "resources_unpacked";
    public event Action EventFinished;
    private string[] _files = new string[0];
    private int _iLoadedCount = 0;

    public bool IsUnpacked()
    {
        return PlayerPrefs.GetInt(UNPACKED_KEY, 0) == 1;
    }

    public void SetUnpacked()
    {
        PlayerPrefs.SetInt(UNPACKED_KEY, 1);
        PlayerPrefs.Save();
    }

    public void StartUnpack()
    {
        string src = Application.streamingAssetsPath;
        // If there is no StreamingAssets folder, the list is empty, so Unpack copies nothing and
        // sets the flag and raises the event at once.
        _files = Directory.Exists(src) ? Directory.GetFiles(src, "*", SearchOption.AllDirectories) : new string[0];
        _iLoadedCount = 0;
        StartCoroutine(Unpack(src));
    }

    IEnumerator Unpack(string src)
    {
        foreach (string file in _files)
        {
            // Cuts off the source root and any leading separator to keep the relative path; for
            // example, <root>/Lua/a.lua lands at Lua/a.lua under persistentDataPath.
            string dest = Path.Combine(Application.persistentDataPath, file.Substring(src.Length).TrimStart('/', '\\'));
            Directory.CreateDirectory(Path.GetDirectoryName(dest));
            File.Copy(file, dest, true);
            _iLoadedCount++;
            yield return null;
        }
        SetUnpacked();
        LogSys.Log("unpack finished: " + _iLoadedCount + " files");
        if (EventFinished != null)
            EventFinished();
    }

    public float getProgress()
    {
        // With no files listed, progress is 1 only if an earlier run set the flag; otherwise 3 of
        // 12 copied gives 0.25.
        return _files.Length == 0 ? (IsUnpacked() ? 1f : 0f) : (float)_iLoadedCount / _files.Length;
    }

    public int getLoadedCount()
    {
        return _iLoadedCount;
    }

    public int getLoadingCount()
    {
        return _files.Length;
    }
}

}
