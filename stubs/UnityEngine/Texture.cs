// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI): textures with real pixels (PNG/JPG through System.Drawing), the sprite and raw image that show them; nothing is drawn.
using System.IO;
using Bitmap = System.Drawing.Bitmap;
using DColor = System.Drawing.Color;

namespace UnityEngine
{
    public partial class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    /// <summary>Pixels row by row from the bottom-left corner, as Unity keeps them.</summary>
    public partial class Texture2D : Texture
    {
        Color[] px;

        public Texture2D(int width, int height) { Resize(width, height); }

        void Resize(int w, int h) { width = w; height = h; px = new Color[w * h]; }

        public Color GetPixel(int x, int y) => px[y * width + x];
        public void SetPixel(int x, int y, Color color) => px[y * width + x] = color;
        public Color[] GetPixels() => (Color[])px.Clone();
        public void SetPixels(Color[] colors) => SetPixels(0, 0, width, height, colors);
        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
        {
            // a block that does not fit is refused whole, as the engine does
            if (x < 0 || y < 0 || x + blockWidth > width || y + blockHeight > height)
            {
                Debug.LogError("Texture rectangle is out of bounds");
                return;
            }
            for (int j = 0; j < blockHeight; j++)
                for (int i = 0; i < blockWidth; i++) SetPixel(x + i, y + j, colors[j * blockWidth + i]);
        }
        // no GPU: the pixels are already where they are read
        public void Apply() { }

        /// <summary>Replaces size and pixels with the PNG/JPG image; false when the data is no image.</summary>
        public bool LoadImage(byte[] data)
        {
            Bitmap bmp;
            try { bmp = new Bitmap(new MemoryStream(data)); }
            catch (System.ArgumentException) { return false; }
            using (bmp)
            {
                Resize(bmp.Width, bmp.Height);
                for (int y = 0; y < height; y++)
                    for (int x = 0; x < width; x++)
                    {
                        var c = bmp.GetPixel(x, height - 1 - y);
                        px[y * width + x] = new Color32(c.R, c.G, c.B, c.A);
                    }
            }
            return true;
        }

        public byte[] EncodeToPNG()
        {
            using (var bmp = new Bitmap(width, height))
            using (var ms = new MemoryStream())
            {
                for (int y = 0; y < height; y++)
                    for (int x = 0; x < width; x++)
                    {
                        Color32 c = px[y * width + x];
                        bmp.SetPixel(x, height - 1 - y, DColor.FromArgb(c.a, c.r, c.g, c.b));
                    }
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                return ms.ToArray();
            }
        }
    }

    public partial class Sprite
    {
        public Texture2D texture { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite { texture = texture };
    }
}

namespace UnityEngine.UI
{
    public partial class RawImage : MaskableGraphic
    {
        public Texture texture;
    }
}
