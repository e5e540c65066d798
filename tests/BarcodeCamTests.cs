/*
 * Checks the Lua BarcodeCam share-picture feature against a local HTTP server serving generated
 * PNGs. Console output is captured so error logs can be asserted. Load feeds three picture entries
 * to BarcodeCam and steps frames until the downloads settle. The tests then merge the QR code and
 * avatar into the backgrounds and read the code back with ZXing. Dispose restores the console,
 * stops the server and removes the temporary save folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using ZXing;

public class BarcodeCamTests : LuaTestBase
{
    HttpListener server;
    StringWriter log = new StringWriter();
    TextWriter oldOut = Console.Out;
    string dir = Path.Combine(Path.GetTempPath(), "qri" + Guid.NewGuid().ToString("N"));

    /// <summary>
    /// The colour function gets x and y counted from the bottom-left, the Texture2D pixel order, so
    /// a y/400 gradient is dark at the image's bottom row.
    /// </summary>
    static byte[] Png(int w, int h, Func<int, int, Color> color)
    {
        var t = new Texture2D(w, h);
        for (int y = 0; y < h; y++)
            for (int x = 0; x < w; x++) t.SetPixel(x, y, color(x, y));
        return t.EncodeToPNG();
    }

    // Serves two backgrounds (300x400, 360x480) and a red head; one picture address is a closed port.
    void Load()
    {
        var files = new Dictionary<string, byte[]>
        {
            ["/bg0.png"] = Png(300, 400, (x, y) => new Color(x / 300f, 0.5f, y / 400f)),
            ["/bg1.png"] = Png(360, 480, (x, y) => new Color(0.2f, y / 480f, 0.9f)),
            ["/head.png"] = Png(16, 16, (x, y) => Color.red),
        };
        string url;
        server = Serve(req => files[req.Url.AbsolutePath], out url);
        // Output is redirected before any Lua runs so the error for the unreachable picture lands
        // in the log.
        Console.SetOut(log);
        lua["base"] = url;
        lua["dead"] = "http://127.0.0.1:" + FreePort() + "/bg.png";
        lua["dir"] = dir;
        Run(@"
            BarcodeCam:InitParam('https://game.test/share?uid=')
            BarcodeCam.userId = '10086'
            BarcodeCam.headUrl = base .. 'head.png'
            BarcodeCam.qriPath = dir
            BarcodeCam:AddPicSizeData(base .. 'bg0.png', 20, 30, 120, 200, 300, 40)
            BarcodeCam:AddPicSizeData(dead, 0, 0, 100, 0, 0, 10)
            BarcodeCam:AddPicSizeData(base .. 'bg1.png', 200, 300, 140, 10, 10, 50)
            BarcodeCam:LoadUrlPic()");
        // The loop waits until BarcodeCam counts three pictures and the log mentions bg.png, the
        // dead address's file. It is capped at 500 rounds of one frame plus 20 ms so a hang fails
        // the test and does not block it.
        for (int i = 0; i < 500 && ((double)Run("return BarcodeCam:GetOriginTexLength()") < 3 || !log.ToString().Contains("bg.png")); i++)
        {
            Frames(1);
            Thread.Sleep(20);
        }
    }

    /// <summary>
    /// Cuts a size by size square whose lower-left corner is (x0, y0) in texture coordinates,
    /// writing rows top-down as the RGB24 buffer expects. It returns the decoded text, or null when
    /// no code is found.
    /// </summary>
    static string Decode(Texture t, int x0, int y0, int size)
    {
        var tex = (Texture2D)t;
        var rgb = new byte[size * size * 3];
        for (int y = 0; y < size; y++)
            for (int x = 0; x < size; x++)
            {
                Color32 c = tex.GetPixel(x0 + x, y0 + size - 1 - y);
                int i = 3 * (y * size + x);
                rgb[i] = c.r; rgb[i + 1] = c.g; rgb[i + 2] = c.b;
            }
        return new BarcodeReaderGeneric().Decode(rgb, size, size, RGBLuminanceSource.BitmapFormat.RGB24)?.Text;
    }

    [Fact]
    public void SharePicturesFromLua()
    {
        var raw = new GameObject("qr").AddComponent<RawImage>();
        var img = new GameObject("qr2").AddComponent<Image>();
        img.transform.SetParent(new GameObject("panel").transform);
        lua["rawTr"] = raw.transform;
        // The Image sits under a panel because SetQRIToUITexture2 is given the panel, not the
        // image's own transform.
        lua["panel"] = img.transform.parent;
        Load();
        Run(@"
            BarcodeCam.MergePic(true, true)
            n = BarcodeCam.GetPicListLenth()
            p0, p1 = BarcodeCam.GetSharePic(0), BarcodeCam.GetSharePic(1)
            BarcodeCam.SetQRIToUITexture(rawTr)
            BarcodeCam.SetQRIToUITexture2(panel)");
        const string addr = "https://game.test/share?uid=10086";
        // Three entries were added, but only the two reachable backgrounds become share pictures.
        Assert.Equal(2.0, lua["n"]);
        var p0 = (Texture2D)lua["p0"];
        var p1 = (Texture2D)lua["p1"];
        // Each share picture keeps its background's size, and its QR code is found at the first
        // three numbers given to AddPicSizeData, for example (20, 30, 120) for bg0.
        Assert.Equal(new[] { 300, 400, 360, 480 }, new[] { p0.width, p0.height, p1.width, p1.height });
        Assert.Equal(addr, Decode(p0, 20, 30, 120));
        Assert.Equal(addr, Decode(p1, 200, 300, 140));
        // (30, 40) lies in the avatar square given by the last three numbers for bg1, from (10,
        // 10) with side 50, so it shows the red head.
        Assert.Equal(new Color32(255, 0, 0, 255), (Color32)p1.GetPixel(30, 40));
        // (100, 0) is outside both squares, so it keeps bg1's colour at y 0: 0.2 and 0.9 scale to
        // 51 and 230.
        Assert.Equal(new Color32(51, 0, 230, 255), (Color32)p1.GetPixel(100, 0));
        Assert.Equal(addr, Decode(raw.texture, 0, 0, raw.texture.width));
        // The Image gets a 256-pixel square sprite whose texture holds the code from its corner.
        Assert.Equal(addr, Decode(img.sprite.texture, 0, 0, 256));
        var saved = new Texture2D(2, 2);
        // share1.png is the second share picture, saved in dir, so it has bg1's QR position after
        // a PNG round trip.
        Assert.True(saved.LoadImage(File.ReadAllBytes(Path.Combine(dir, "share1.png"))));
        Assert.Equal(addr, Decode(saved, 200, 300, 140));
        Assert.Contains("[Error] BarcodeCam: cannot load picture " + lua["dead"], log.ToString());
    }

    // The address options, a merge without head or saving, and clearing the loaded pictures.
    [Fact]
    public void ShareAddressOptionsAndClear()
    {
        Load();
        Run(@"
            BarcodeCam:ChangeShareUrl('https://game.test/s?', false)
            BarcodeCam:AddShareUrl('ch=7')
            BarcodeCam.MergePic(false, false)
            p1 = BarcodeCam.GetSharePic(1)
            BarcodeCam:ClearOriginTex()
            left = BarcodeCam:GetOriginTexLength()
            BarcodeCam.MergePic(true, false)
            n = BarcodeCam.GetPicListLenth()");
        var p1 = (Texture2D)lua["p1"];
        // With false the user id is not appended, since the decoded address ends with ch=7 alone.
        Assert.Equal("https://game.test/s?ch=7", Decode(p1, 200, 300, 140));
        // A first MergePic argument of false leaves the avatar out, so bg1's head pixel is not
        // red.
        Assert.NotEqual(new Color32(255, 0, 0, 255), (Color32)p1.GetPixel(30, 40));
        // Nothing is saved when MergePic's second argument is false, so the folder is never
        // created.
        Assert.False(Directory.Exists(dir));
        Assert.Equal(0.0, lua["left"]);
        // After ClearOriginTex, a merge has no backgrounds and yields no share pictures.
        Assert.Equal(0.0, lua["n"]);
    }

    public override void Dispose()
    {
        // The console is restored before the server closes, so later tests print to the real
        // output again.
        Console.SetOut(oldOut);
        server.Close();
        if (Directory.Exists(dir)) Directory.Delete(dir, true);
        base.Dispose();
    }
}
