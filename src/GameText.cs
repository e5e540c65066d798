/*
 * Loads the text file lazily on the first GetStr and keeps it for the rest of the process, so
 * later changes to the file are not seen.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// The game's texts by key, read once from StreamingAssets/GameText.txt ("key=text" lines). A
/// missing key gives the key itself.
/// </summary>
public class GameText
{
    private static Dictionary<string, string> _dicText;

    public static string GetStr(string key)
    {
        if (_dicText == null)
        {
            _dicText = new Dictionary<string, string>();
            string path = Path.Combine(Application.streamingAssetsPath, "GameText.txt");
            if (File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    int eq = line.IndexOf('=');
                    // Lines without '=', or starting with it, are skipped; a later duplicate key
                    // wins, and "a = b=c" gives key "a" with text "b=c".
                    if (eq > 0)
                        _dicText[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
        }
        string text;
        return _dicText.TryGetValue(key, out text) ? text : key;
    }

    public static string Format(string key, params object[] args)
    {
        return string.Format(GetStr(key), args);
    }
}
