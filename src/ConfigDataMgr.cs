using System.Collections.Generic;
using System.IO;
using System.Security;
using UnityEngine;
using MonoXML;
using Utils;

/// <summary>
/// The game's configs: the XML files of StreamingAssets/Config, read one a call to LoadNext.
/// </summary>
public class ConfigDataMgr : Singleton<ConfigDataMgr>
{
    public Dictionary<string, SecurityElement> _dicConfig = new Dictionary<string, SecurityElement>();
    private List<string> _listFiles = new List<string>();
    private int _iLoaded = 0;

    public void StartLoad()
    {
        _dicConfig.Clear();
        _listFiles.Clear();
        _iLoaded = 0;
        string dir = Path.Combine(Application.streamingAssetsPath, "Config");
        if (Directory.Exists(dir))
            _listFiles.AddRange(Directory.GetFiles(dir, "*.xml"));
        _listFiles.Sort();
    }

    /// <summary>
    /// Reads the next file; false once all are read. A file that does not parse is logged and
    /// skipped.
    /// </summary>
    public bool LoadNext()
    {
        if (_iLoaded >= _listFiles.Count)
            return false;
        string file = _listFiles[_iLoaded++];
        SecurityParser parser = new SecurityParser();
        try
        {
            parser.LoadXml(File.ReadAllText(file));
            _dicConfig[Path.GetFileNameWithoutExtension(file)] = parser.ToXml();
        }
        catch (SmallXmlParserException e)
        {
            Debug.LogError("config " + file + ": " + e.Message);
        }
        return true;
    }

    public float GetConfigLoadProcess()
    {
        return _listFiles.Count == 0 ? 1f : (float)_iLoaded / _listFiles.Count;
    }
}
