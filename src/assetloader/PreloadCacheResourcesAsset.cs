/*
 * Lists every file under persistentDataPath and reads one per frame in a coroutine into _dicCache,
 * keyed by path relative to that folder, holding while paused. The flag set at the end is static
 * and shared by all instances.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace assetloader
{

/// <summary>
/// Reads the unpacked files under persistentDataPath into a cache, one a frame while not paused.
/// </summary>
public class PreloadCacheResourcesAsset : MonoBehaviour
{
    public Dictionary<string, byte[]> _dicCache = new Dictionary<string, byte[]>();
    private string[] _files = new string[0];
    private int _iLoadedCount = 0;
    private bool _bPause = false;
    private static bool _bPreloaded = false;

    public bool IsPreloaded()
    {
        return _bPreloaded;
    }

    public static void SetPreloaded()
    {
        _bPreloaded = true;
    }

    public void StartPreload()
    {
        string dir = Application.persistentDataPath;
        _files = Directory.Exists(dir) ? Directory.GetFiles(dir, "*", SearchOption.AllDirectories) : new string[0];
        _iLoadedCount = 0;
        _bPreloaded = false;
        StartCoroutine(Preload(dir));
    }

    IEnumerator Preload(string dir)
    {
        foreach (string file in _files)
        {
            // Pause is checked only before each file, so it holds the next read and never
            // interrupts one.
            while (_bPause)
                yield return null;
            _dicCache[file.Substring(dir.Length).TrimStart('/', '\\')] = File.ReadAllBytes(file);
            _iLoadedCount++;
            yield return null;
        }
        SetPreloaded();
        LogSys.Log("preload finished: " + _iLoadedCount + " files");
    }

    public void Pause()
    {
        _bPause = true;
    }

    public void Continue()
    {
        _bPause = false;
    }

    public float getProgress()
    {
        // With no files, progress stays 0 until the flag is set, then reads 1. Otherwise, for
        // example, 3 of 12 files read gives 0.25.
        return _files.Length == 0 ? (_bPreloaded ? 1f : 0f) : (float)_iLoadedCount / _files.Length;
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
