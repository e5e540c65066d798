/*
 * Builds an atlas from each subfolder of StreamingAssets/Atlas with SpriteAtlas.FromFolder and
 * keys it by atlas name. Sprites are then served by atlas name and sprite name, and a warning is
 * logged with null returned when either is missing. StartLoadAtlas must run before GetSprite or
 * SetSprite can find anything, and Clear empties the dictionary.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.U2D;
using System.Collections.Generic;
using System.IO;
using Utils;

/// <summary>
/// The game's sprite atlases by name, loaded at start-up from StreamingAssets/Atlas: a folder each,
/// one image file a sprite.
/// </summary>
public class SpriteAtlasTools : Singleton<SpriteAtlasTools>
{
    public const string ATLAS_DIR = "Atlas";
    private Dictionary<string, SpriteAtlas> _atlasDic = new Dictionary<string, SpriteAtlas>();

    public void StartLoadAtlas()
    {
        string dir = Path.Combine(Application.streamingAssetsPath, ATLAS_DIR);
        if (!Directory.Exists(dir))
        {
            Debug.LogWarning("no sprite atlases in " + dir);
            return;
        }
        foreach (string atlasDir in Directory.GetDirectories(dir))
        {
            SpriteAtlas atlas = SpriteAtlas.FromFolder(atlasDir);
            // Uses the indexer rather than Add, so when two folders give the same atlas name the
            // later one stays. Calling StartLoadAtlas again also replaces entries instead of
            // throwing.
            _atlasDic[atlas.name] = atlas;
        }
        Debug.Log("sprite atlases loaded: " + _atlasDic.Count);
    }

    public Sprite GetSprite(string atlasName, string spriteName)
    {
        SpriteAtlas atlas;
        if (!_atlasDic.TryGetValue(atlasName, out atlas))
        {
            Debug.LogWarning("sprite atlas not loaded: " + atlasName);
            return null;
        }
        Sprite sprite = atlas.GetSprite(spriteName);
        if (sprite == null)
            Debug.LogWarning("no sprite " + spriteName + " in atlas " + atlasName);
        return sprite;
    }

    // an unknown atlas or sprite leaves the image as it was
    public void SetSprite(Image image, string atlasName, string spriteName)
    {
        Sprite sprite = GetSprite(atlasName, spriteName);
        if (sprite != null)
            image.sprite = sprite;
    }

    public void Clear()
    {
        _atlasDic.Clear();
    }
}
