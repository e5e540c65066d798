// Stand-in for the Unity engine (UnityEngine.U2D): a sprite atlas read from a folder, one image file a sprite; nothing is decoded or drawn.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine.U2D
{
    public partial class SpriteAtlas : Object
    {
        readonly Dictionary<string, Sprite> sprites = new Dictionary<string, Sprite>();

        public int spriteCount => sprites.Count;
        public Sprite GetSprite(string name) => name != null && sprites.TryGetValue(name, out var s) ? s : null;

        // Stand-in only: the atlas named for the folder, a blank sprite named for each file in it.
        public static SpriteAtlas FromFolder(string dir)
        {
            var atlas = new SpriteAtlas { name = Path.GetFileName(dir.TrimEnd('/', '\\')) };
            foreach (var f in Directory.GetFiles(dir))
            {
                var n = Path.GetFileNameWithoutExtension(f);
                atlas.sprites[n] = new Sprite { name = n };
            }
            return atlas;
        }
    }
}
