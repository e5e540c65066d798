/*
 * Runs the start-up scene end to end against temporary streaming and persistent folders. The
 * constructor fills them with a GameText copy, two config XML files and a main.lua that counts
 * LoginController:StartLogin calls, then points Application's paths at them. MakeScene builds the
 * object tree StartUpScene works with. The tests step StandIn frames until the scene reaches
 * WaitingWin, then call scene methods through the shared LuaState and check the effects: tip
 * texts, unpack and preload order, the version flag in PlayerPrefs, requests to a local HTTP
 * listener, file polling, socket event forwarding and screen clicks. Dispose undoes the path and
 * flag changes and deletes the folders.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using EventManager;
using SLua;
using Utils;
using assetloader;
using Scene;
using UI.Controller;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StartUpTests : LuaTestBase
{
    /// <summary>
    /// A fresh Guid per test instance gives every test its own folders.
    /// </summary>
    readonly string streaming = Path.Combine(Path.GetTempPath(), "startup-sa-" + Guid.NewGuid().ToString("N"));
    readonly string persistent = Path.Combine(Path.GetTempPath(), "startup-pd-" + Guid.NewGuid().ToString("N"));

    public StartUpTests()
    {
        Directory.CreateDirectory(Path.Combine(streaming, "Config"));
        Directory.CreateDirectory(Path.Combine(streaming, "Lua"));
        Directory.CreateDirectory(persistent);
        // GameText is taken from the StreamingAssets folder four levels above the test output
        // directory.
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../StreamingAssets/GameText.txt"), Path.Combine(streaming, "GameText.txt"));
        File.WriteAllText(Path.Combine(streaming, "Config", "a.xml"), "<items><item id=\"1\"/></items>");
        File.WriteAllText(Path.Combine(streaming, "Config", "b.xml"), "<items/>");
        File.WriteAllText(Path.Combine(streaming, "Lua", "main.lua"),
            "LoginController = {logins = 0}\nfunction LoginController:StartLogin() self.logins = self.logins + 1 end\n");
        Application.streamingAssetsPath = streaming;
        Application.persistentDataPath = persistent;
        // Start-up skips its own version check; VersionCheckSetsUpdateFlag calls CheckIsNeedUpdate
        // explicitly instead.
        ClientDefine._DoNotCheckVersion = true;
    }

    // The start-up scene's objects, as the host's scene holds them.
    static Text MakeScene()
    {
        GameObject scene = new GameObject("Scene");
        GameObject versionCheck = new GameObject("VersionCheck");
        versionCheck.transform.SetParent(scene.transform, false);
        versionCheck.AddComponent<VersionCheckMono>();
        Text tip = new GameObject("Tip").AddComponent<Text>();
        tip.transform.SetParent(versionCheck.transform, false);
        GameObject camera = new GameObject("SceneCamera");
        camera.transform.SetParent(new GameObject("Cameras").transform, false);
        camera.transform.parent.SetParent(scene.transform, false);
        camera.AddComponent<Camera>();
        // StartUpScene is added last, so the VersionCheck and SceneCamera children already exist
        // when it is attached.
        scene.AddComponent<StartUpScene>();
        // The Tip text is returned so a test can sample the progress messages shown there.
        return tip;
    }

    [Fact]
    public void StartUpReachesLoginAfterUnpackAndPreload()
    {
        Text tip = MakeScene();
        // These objects are checked right after MakeScene, before any frame is stepped.
        Assert.NotNull(GameObject.Find("Listener").GetComponent<AudioListener>());
        Assert.NotNull(GameObject.Find("Singleton"));
        Assert.NotNull(UIManager.uiRoot.GetComponent<TopOnAdManager>());
        Assert.NotNull(UIManager.uiRoot.GetComponent<GameHeadLoader>());

        var unpack = AssetSingleton<UnpackResourcesAsset>.getInstance();
        var preload = AssetSingleton<PreloadCacheResourcesAsset>.getInstance();
        var tips = new List<string>();
        bool preloadBeforeUnpack = false;
        // Steps at most 200 frames of 0.05 s until preload has loaded items and reports done. Each
        // change of the tip text is recorded, and so is whether preload ever had loads running
        // while unpack was unfinished.
        for (int i = 0; i < 200 && !(preload.getLoadedCount() > 0 && preload.IsPreloaded()); i++)
        {
            StandIn.Frame(0.05f);
            if (tips.Count == 0 || tips[tips.Count - 1] != tip.text) tips.Add(tip.text);
            preloadBeforeUnpack |= preload.getLoadingCount() > 0 && !unpack.IsUnpacked();
        }
        Assert.NotNull(StartUpScene._sceneCamera);
        Assert.NotNull(GameObject.Find("Singleton").GetComponent<JARUtilTools>());
        // Two config files with one loaded gives 50%.
        Assert.Contains("Loading configs 50%", tips);
        Assert.Contains(tips, t => t.StartsWith("Loading scripts"));
        Assert.Contains("Preloading resources", tips);
        Assert.True(UIManager.IsWinShow("WaitingWin"));
        // main.lua's StartLogin ran exactly once, and the extra frames below must not call it
        // again.
        Assert.Equal(1.0, lua_logins());
        Assert.False(preloadBeforeUnpack);
        // Four files were written to streaming (GameText, a.xml, b.xml, main.lua), and all four
        // are unpacked.
        Assert.Equal(4, unpack.getLoadedCount());
        Assert.True(File.Exists(Path.Combine(persistent, "Lua", "main.lua")));
        Assert.Equal(4, preload.getLoadedCount());
        Frames(3);
        Assert.Equal(1.0, lua_logins());

        // loading the scene again keeps one ad manager on UIRoot and one set of socket handlers
        UnityEngine.Object.Destroy(GameObject.Find("Scene"));
        Frames(1);
        MakeScene();
        Lua().doString("AdManager = {n = 0} function AdManager:TopOnCallBack() self.n = self.n + 1 end");
        // Two callbacks fired within one frame must add only 1 to AdManager.n.
        TopOnAdManager.callBack("a");
        TopOnAdManager.callBack("b");
        Frames(1);
        Assert.Equal(1.0, Lua().doString("return AdManager.n"));
        Lua().doString("function LoginController:SocketConnectOK() self.oks = (self.oks or 0) + 1 end");
        // One dispatch must reach SocketConnectOK once, so oks is 1.
        EventSystem.DispatchEvent(EventID.SOKECT_CONNECT_RESULT, new EventMultiArgs().AddArg("result", true));
        Assert.Equal(1.0, Lua().doString("return LoginController.oks"));

        // a second run, with the unpacked flag kept, preloads at once
        StandIn.Reset();
        MakeScene();
        unpack = AssetSingleton<UnpackResourcesAsset>.getInstance();
        preload = AssetSingleton<PreloadCacheResourcesAsset>.getInstance();
        // WaitingWin appearing ends the loop; one more frame lets preload start.
        for (int i = 0; i < 200 && !UIManager.IsWinShow("WaitingWin"); i++)
            StandIn.Frame(0.05f);
        StandIn.Frame(0.05f);
        // Nothing is unpacked, because PlayerPrefs still holds state from the first run.
        Assert.Equal(0, unpack.getLoadingCount());
        Assert.True(preload.getLoadingCount() > 0);
    }

    // a local HTTP server answering every request with body, recording "METHOD path body"; url is host:port
    static HttpListener Serve(List<string> seen, Func<string> body, out string url)
    {
        // Delegates to the base Serve overload with a handler that records each request and
        // answers with the current body.
        HttpListener server = Serve(req =>
        {
            // The lock guards the list against concurrent request handlers.
            lock (seen) seen.Add(req.HttpMethod + " " + req.Url.AbsolutePath + " " + new StreamReader(req.InputStream).ReadToEnd());
            return System.Text.Encoding.UTF8.GetBytes(body());
        }, out url);
        url = url.Substring(7).TrimEnd('/');
        return server;
    }

    static LuaState Lua()
    {
        // Tests use the scene's LuaState from luaSvrManager rather than the base class's lua
        // field.
        return sluaAux.luaSvrManager.getInstance().luaState;
    }

    StartUpScene StartedScene()
    {
        MakeScene();
        // Waits for ApplicationMgr's init flag and WaitingWin, then exposes the scene as the Lua
        // global scene so scripts can call its methods with colon syntax.
        FramesUntil(() => ApplicationMgr._bInitOK && UIManager.IsWinShow("WaitingWin"));
        Lua()["scene"] = GameObject.Find("Scene").GetComponent<StartUpScene>();
        return (StartUpScene)Lua()["scene"];
    }

    [Fact]
    public void VersionCheckSetsUpdateFlag()
    {
        var seen = new List<string>();
        string reply = "";
        string url;
        using (Serve(seen, () => reply, out url))
        {
            ClientDefine.VERSION_SERVER_IP = url;
            StartedScene();
            // Sets the reply, triggers the check, waits until the server records the request, then
            // allows 20 more frames for the reply to be handled. It returns check_update, or -1 if
            // the key is unset.
            Func<string, int> check = xml =>
            {
                reply = xml;
                int asked = seen.Count;
                Lua().doString("scene:CheckIsNeedUpdate()");
                FramesUntil(() => seen.Count > asked);
                int frames = 0;
                FramesUntil(() => ++frames > 20);
                return PlayerPrefs.GetInt("check_update", -1);
            };
            // Same version 1.0.0 with res 1 gives 0; a res of 2 gives 1; an empty reply gives 1;
            // program version 1.1.0 gives 2; truncated XML gives 2.
            Assert.Equal(0, check("<v><programVersion version=\"1.0.0\"><res version=\"1\"/></programVersion></v>"));
            Assert.Equal(1, check("<v><programVersion version=\"1.0.0\"><res/><res version=\"2\"/></programVersion></v>"));
            Assert.Equal(1, check(""));
            Assert.Equal(2, check("<v><programVersion version=\"1.1.0\"/></v>"));
            Assert.Equal(2, check("<v><programVersion"));
            Assert.StartsWith("GET /version.xml", seen[seen.Count - 1]);
        }
        // Restores the version server address changed above.
        ClientDefine.VERSION_SERVER_IP = "127.0.0.1";
    }

    [Fact]
    public void ReturnToLoginAndRestartVersionUpdate()
    {
        StartUpScene scene = StartedScene();
        Transform versionCheck = scene.transform.Find("VersionCheck");
        new GameObject("LoginBtn").transform.SetParent(versionCheck, false);
        versionCheck.Find("LoginBtn").gameObject.SetActive(false);
        versionCheck.gameObject.SetActive(false);
        // LoginBtn and VersionCheck start inactive; ReturnToLogin must leave the button active in
        // the hierarchy.
        Lua().doString("scene:ReturnToLogin() scene:HideWaitWin()");
        Assert.True(versionCheck.Find("LoginBtn").gameObject.activeInHierarchy);
        versionCheck.Find("LoginBtn").gameObject.SetActive(false);
        // LoadingWin is created and then hidden so the next ReturnToLogin can be seen showing it.
        UIManager.CreateLuaWin("LoadingWin", false);
        UIManager.uiRoot.transform.Find("LoadingWin").gameObject.SetActive(false);

        Lua().doString("scene:ReturnToLogin()");
        Assert.True(versionCheck.Find("LoginBtn").gameObject.activeInHierarchy);
        Assert.True(UIManager.IsWinShow("LoadingWin"));
        // The window is still shown after 4 frames and hidden by 6.
        Frames(4);
        Assert.True(UIManager.IsWinShow("LoadingWin"));
        Frames(2);
        Assert.False(UIManager.IsWinShow("LoadingWin"));

        VersionCheckMono before = versionCheck.GetComponent<VersionCheckMono>();
        // The coin pool lets the test confirm that ReturnToLoginAndUpdate clears ObjectPools.
        Singleton<ObjectPools>.getInstance().InitObj("coin", new GameObject("coin"), null, 1);
        int logouts = ChannelSDK.logoutRequests;
        // The Lua global ReturnToLoginScene records that it was called. The static method is
        // called with dot syntax.
        Lua().doString("function ReturnToLoginScene() returned = true end Scene.StartUpScene.ReturnToLoginAndUpdate()");
        Frames(1);
        Assert.Equal(logouts + 1, ChannelSDK.logoutRequests);
        Assert.False(Singleton<ObjectPools>.getInstance().HasPool("coin"));
        Assert.Equal(true, Lua()["returned"]);
        // The old VersionCheckMono is destroyed (Unity null) and a new one takes its place.
        Assert.True(before == null);
        Assert.NotNull(versionCheck.GetComponent<VersionCheckMono>());
    }

    [Fact]
    public void FileCheckCallsBackWhenFileAppearsOrWaitEnds()
    {
        StartedScene();
        string file = Path.Combine(persistent, "later.txt");
        Lua()["file"] = file;
        // The first watch (true) targets a file created later. The second (false) targets a file
        // that never appears.
        Lua().doString(@"calls = {}
            scene:CheckFileExist(true, file, function(b, p) table.insert(calls, tostring(b) .. ' ' .. p) end)
            scene:CheckFileExist(false, file .. '.none', function(b, p) table.insert(calls, tostring(b) .. ' ' .. p) end)");
        Frames(5);
        // No callback fires while the file is absent.
        Assert.Equal(0.0, Lua().doString("return #calls"));
        File.WriteAllText(file, "x");
        Frames(4);
        // "true " is 5 characters, so Substring(5) leaves the path.
        Assert.Equal(file, ((string)Lua().doString("return calls[1]")).Substring(5));
        Assert.Equal(1.0, Lua().doString("return #calls"));
        Frames(110);
        // After 110 more frames the second watch ends and reports false with its path.
        Assert.Equal("false " + file + ".none", Lua().doString("return calls[2]"));
    }

    [Fact]
    public void HttpMessagesFromLua()
    {
        var seen = new List<string>();
        string url;
        using (Serve(seen, () => "ok", out url))
        {
            StartedScene();
            Lua()["url"] = "http://" + url;
            // The argument 'a=1,b=2' must arrive as the POST body a=1&b=2. The GET has an empty
            // body, hence the trailing space in its record.
            Lua().doString("scene:PostHttpMessage(url .. '/post', 'a=1,b=2') scene:SendHttpMessage(url .. '/get')");
            FramesUntil(() => seen.Count == 2);
            Assert.Contains("POST /post a=1&b=2", seen);
            Assert.Contains("GET /get ", seen);
        }
    }

    [Fact]
    public void SocketEventsAndScreenClicksReachTheScript()
    {
        StartedScene();
        Lua().doString(@"for _, f in ipairs({'SocketConnectOK', 'SocketConnectFailed', 'SocketChangeOK', 'SocketChangeFailed'}) do
                LoginController[f] = function(self) called = self == LoginController and f end
            end
            Scene.StartUpScene.onClickScreen = function(x, y) clicked = x .. ',' .. y end");
        // Each event and result pair must reach one LoginController method, which records its name
        // only when self is LoginController.
        foreach (var (id, result, f) in new[] { (EventID.SOKECT_CONNECT_RESULT, true, "SocketConnectOK"), (EventID.SOKECT_CONNECT_RESULT, false, "SocketConnectFailed"),
            (EventID.SOKECT_CHANGE_RESULT, true, "SocketChangeOK"), (EventID.SOKECT_CHANGE_RESULT, false, "SocketChangeFailed") })
        {
            EventSystem.DispatchEvent(id, new EventMultiArgs().AddArg("result", result));
            Assert.Equal(f, Lua()["called"]);
        }

        // Pressing alone sets nothing. Releasing at the same point reports the click, and Lua
        // formats the floats as "120.0".
        StandIn.SetMouse(new Vector3(120, 340, 0), true);
        Frames(1);
        Assert.Null(Lua()["clicked"]);
        StandIn.SetMouse(new Vector3(120, 340, 0), false);
        Frames(1);
        Assert.Equal("120.0,340.0", Lua()["clicked"]);
        // Clears the callback set by this test.
        Lua().doString("Scene.StartUpScene.onClickScreen = nil");
    }

    static double lua_logins()
    {
        // Reads the nested field through a dotted path on the LuaState indexer.
        return (double)sluaAux.luaSvrManager.getInstance().luaState["LoginController.logins"];
    }

    public override void Dispose()
    {
        base.Dispose();
        // Deleting PlayerPrefs keeps check_update and any saved unpack state from carrying over to
        // the next test.
        PlayerPrefs.DeleteAll();
        ClientDefine._DoNotCheckVersion = false;
        Application.streamingAssetsPath = null;
        Application.persistentDataPath = null;
        Directory.Delete(streaming, true);
        Directory.Delete(persistent, true);
    }
}
