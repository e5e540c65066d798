/*
 * Reads every file under StreamingAssets/Common, subfolders included, into _dicCommonRes. Each
 * file is keyed by its path relative to that folder, with the leading separator trimmed.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace asset
{

/// <summary>
/// The resources every scene uses: the files of StreamingAssets/Common, kept in memory.
/// </summary>
public class AssetManager
{
    public static Dictionary<string, byte[]> _dicCommonRes = new Dictionary<string, byte[]>();
    private static bool _bPreLoadComplete = false;

    public static void PreLoadCommonResources()
    {
        // The flag is cleared first so callers see false until reading ends. A missing folder
        // leaves the dictionary empty but still marked complete.
        _bPreLoadComplete = false;
        _dicCommonRes.Clear();
        string dir = Path.Combine(Application.streamingAssetsPath, "Common");
        if (Directory.Exists(dir))
        {
            foreach (string file in Directory.GetFiles(dir, "*", SearchOption.AllDirectories))
                _dicCommonRes[file.Substring(dir.Length).TrimStart('/', '\\')] = File.ReadAllBytes(file);
        }
        _bPreLoadComplete = true;
    }

    public static bool IsPreLoadComplete()
    {
        return _bPreLoadComplete;
    }
}

}
