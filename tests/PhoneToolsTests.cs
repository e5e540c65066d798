/*
 * Exercises JARUtilTools, the phone-helper component on the "Singleton" object, from Lua scripts.
 * Clipboard, CPU count, video, WeChat share, photo picking and app launching are covered, with
 * AndroidHelper.calls recording what each call forwards. HTTP download and upload run against a
 * local server that records each request. Answers arrive from a worker thread, so tests step
 * frames until the script's callback sets a global. Wrong argument types must raise LuaException
 * with no override matched.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using SLua;
using UnityEngine;
using Xunit;

public class PhoneToolsTests : LuaTestBase
{
    public PhoneToolsTests()
    {
        // the Singleton object that StartUpScene.Awake keeps, then its Start's call
        new GameObject("Singleton");
        sdk.SDKManager.getInstance().initToolSDK();
        // The helper component is looked up on the object created above, once initToolSDK has run.
        lua["tools"] = GameObject.Find("Singleton").GetComponent<JARUtilTools>();
        lua["dir"] = Application.persistentDataPath;
    }

    // frames until the script's global is set (the helper answers from its worker thread)
    void FramesUntil(string global)
    {
        FramesUntil(() => lua[global] != null);
        // Asserting after the wait turns a timeout into a test failure instead of a later null
        // cast.
        Assert.NotNull(lua[global]);
    }

    /// <summary>
    /// Starts a server that answers every request with reply and records the method, content type
    /// and base64 body of the latest one. got waits up to 5 s for a request, then returns what was
    /// recorded, which is null if none came.
    /// </summary>
    static string Serve(byte[] reply, out Func<string[]> got)
    {
        string[] seen = null;
        var done = new ManualResetEventSlim();
        string url;
        Serve(req =>
        {
            var body = new MemoryStream();
            req.InputStream.CopyTo(body);
            seen = new[] { req.HttpMethod, req.ContentType, Convert.ToBase64String(body.ToArray()) };
            done.Set();
            return reply;
        }, out url);
        got = () => { done.Wait(5000); return seen; };
        return url;
    }

    [Fact]
    public void ClipboardAndProcessors()
    {
        Run("tools:copyString2Clipboard('room 42') clip = tools:getStringFromClipboard() cores = tools:getCPUCoreNum()");
        Assert.Equal("room 42", lua["clip"]);
        Assert.Equal((double)Environment.ProcessorCount, lua["cores"]);
    }

    [Fact]
    public void DownloadSavesServedFile()
    {
        lua["url"] = Serve(new byte[] { 1, 2, 3, 250 }, out _) + "pack.bin";
        Run(@"function OnDown(code, path) downCode = code; downPath = path end
              tools:asyncHttpDownloadFile(url, true, dir .. '/dl', 'pack.bin', 10, 'OnDown')");
        FramesUntil("downCode");
        // Code 0 marks success, and the saved file holds the served bytes unchanged, including
        // 250.
        Assert.Equal(0.0, lua["downCode"]);
        Assert.Equal(new byte[] { 1, 2, 3, 250 }, File.ReadAllBytes((string)lua["downPath"]));
    }

    [Fact]
    public void UploadPicksBytesOrStringByArgument()
    {
        Run("function OnUp(code, text) upCode = code; upText = text end");
        lua["url"] = Serve(new byte[] { 111, 107 }, out var got);
        // A Lua table with true selects the byte upload: a POST with an octet-stream body of 0, 7,
        // 255. The server's reply reaches OnUp as the text "ok".
        Run("tools:asyncHttpUploadFile(url, true, 'a.bin', {0, 7, 255}, 'OnUp')");
        FramesUntil("upText");
        var seen = got();
        Assert.Equal(new[] { "POST", "application/octet-stream", Convert.ToBase64String(new byte[] { 0, 7, 255 }) }, seen);
        Assert.Equal("ok", lua["upText"]);

        lua["url"] = Serve(new byte[0], out got);
        // upText is cleared first so the wait below sees only the new answer. With false and a
        // string, the helper sends a PUT whose text/plain body keeps the é intact in UTF-8.
        Run("upText = nil tools:asyncHttpUploadFile(url, false, 'a.txt', 'héllo', 'OnUp')");
        FramesUntil("upText");
        seen = got();
        Assert.Equal("PUT", seen[0]);
        Assert.StartsWith("text/plain", seen[1]);
        Assert.Equal("héllo", System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(seen[2])));
    }

    [Fact]
    public void PlayVideoCallsCompletion()
    {
        Run("tools:playVideo('intro.mp4', 0, 0, 1080, 1920, function() played = true end)");
        // The call is forwarded with its arguments, but the completion runs only after frames
        // pass.
        Assert.Equal(new object[] { "playVideo", "intro.mp4", 0, 0, 1080, 1920 }, AndroidHelper.calls.Last());
        Assert.Null(lua["played"]);
        Frames(2);
        Assert.Equal(true, lua["played"]);
    }

    [Fact]
    public void ShareWeChatReachesHelperWithFields()
    {
        Run(@"local s = CommonShareInfo()
              s.title = 'Join'; s.description = 'my room'; s.url = 'http://x/r'; s.imagePath = 'icon.png'; s.scene = 1
              function OnShareWeChat(code, title) shared = title end
              tools:ShareWeChat(s)");
        // The share fields reach the helper in this order, and OnShareWeChat later receives the
        // title.
        Assert.Equal(new object[] { "ShareWeChat", "Join", "my room", "http://x/r", "icon.png", 1 }, AndroidHelper.calls.Last());
        Frames(2);
        Assert.Equal("Join", lua["shared"]);
    }

    [Fact]
    public void WrongArgumentTypesRaiseLuaErrors()
    {
        Assert.Throws<LuaException>(() => Run("tools:copyString2Clipboard({})"));
        Assert.Throws<LuaException>(() => Run("tools:ShareWeChat({title = 'x'})"));
        // The helper matches no overload for a boolean body, so the error surfaces as a
        // LuaException.
        var e = Assert.Throws<LuaException>(() => Run("tools:asyncHttpUploadFile('http://127.0.0.1:1/', true, 'a', true, 'cb')"));
        Assert.Contains("No matched override", e.Message);
    }

    [Fact]
    public void PhotosAndLaunchesAnswerTheScript()
    {
        Run(@"function OnPhoto(code, path) photo = path end
              function OnGoToOtherApp(code, pkg) went = pkg end
              tools:pickPhotoFromAlbum('head.bmp', true, 4, 2, 'OnPhoto')
              tools:GoToOtherApp('com.tencent.mm', 'weixin://')
              installed = tools:openPackage('com.other', 'Main', '')");
        Frames(2);
        Assert.Equal(Path.Combine(Application.persistentDataPath, "head.bmp"), lua["photo"]);
        // The picked image is a BMP: a 54-byte header plus two rows of four 3-byte pixels.
        Assert.Equal(54 + 12 * 2, new FileInfo((string)lua["photo"]).Length);
        Assert.Equal("com.tencent.mm", lua["went"]);
        // openPackage returns false for a package that is not installed.
        Assert.Equal(false, lua["installed"]);
    }
}
