using UnityEngine;
using UnityEngine.UI;
using UnityEngine.U2D;
using System.Collections.Generic;

/// <summary>
/// Sets sprites from the atlases given to this component in atlasList, found by atlas name.
/// </summary>
public class SpriteAtlasMono : MonoBehaviour
{
    public List<SpriteAtlas> atlasList = new List<SpriteAtlas>();

    public Sprite GetImageSprite(string atlasName, string spriteName)
    {
        SpriteAtlas atlas = atlasList == null ? null : atlasList.Find(a => a != null && a.name == atlasName);
        if (atlas == null)
        {
            Debug.LogWarning("no sprite atlas " + atlasName + " on " + name);
            return null;
        }
        Sprite sprite = atlas.GetSprite(spriteName);
        if (sprite == null)
            Debug.LogWarning("no sprite " + spriteName + " in atlas " + atlasName);
        return sprite;
    }

    // an unknown atlas or sprite leaves the sprite as it was
    public void SetSprite(Image image, string atlasName, string spriteName)
    {
        Sprite sprite = GetImageSprite(atlasName, spriteName);
        if (sprite != null)
            image.sprite = sprite;
    }

    public void SetSprite(SpriteRenderer renderer, string atlasName, string spriteName)
    {
        Sprite sprite = GetImageSprite(atlasName, spriteName);
        if (sprite != null)
            renderer.sprite = sprite;
    }
}
