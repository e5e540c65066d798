using System;
using System.Collections.Generic;
using System.IO;
using assetloader;
using Scene;
using UI.Controller;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StartUpTests : LuaTestBase
{
    readonly string streaming = Path.Combine(Path.GetTempPath(), "startup-sa-" + Guid.NewGuid().ToString("N"));
    readonly string persistent = Path.Combine(Path.GetTempPath(), "startup-pd-" + Guid.NewGuid().ToString("N"));

    public StartUpTests()
    {
        Directory.CreateDirectory(Path.Combine(streaming, "Config"));
        Directory.CreateDirectory(Path.Combine(streaming, "Lua"));
        Directory.CreateDirectory(persistent);
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../StreamingAssets/GameText.txt"), Path.Combine(streaming, "GameText.txt"));
        File.WriteAllText(Path.Combine(streaming, "Config", "a.xml"), "<items><item id=\"1\"/></items>");
        File.WriteAllText(Path.Combine(streaming, "Config", "b.xml"), "<items/>");
        File.WriteAllText(Path.Combine(streaming, "Lua", "main.lua"),
            "LoginController = {logins = 0}\nfunction LoginController:StartLogin() self.logins = self.logins + 1 end\n");
        Application.streamingAssetsPath = streaming;
        Application.persistentDataPath = persistent;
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
        scene.AddComponent<StartUpScene>();
        return tip;
    }

    [Fact]
    public void StartUpReachesLoginAfterUnpackAndPreload()
    {
        Text tip = MakeScene();
        Assert.NotNull(GameObject.Find("Listener").GetComponent<AudioListener>());
        Assert.NotNull(GameObject.Find("Singleton"));
        Assert.NotNull(UIManager.uiRoot.GetComponent<TopOnAdManager>());
        Assert.NotNull(UIManager.uiRoot.GetComponent<GameHeadLoader>());

        var unpack = AssetSingleton<UnpackResourcesAsset>.getInstance();
        var preload = AssetSingleton<PreloadCacheResourcesAsset>.getInstance();
        var tips = new List<string>();
        bool preloadBeforeUnpack = false;
        for (int i = 0; i < 200 && !preload.IsPreloaded(); i++)
        {
            StandIn.Frame(0.05f);
            if (tips.Count == 0 || tips[tips.Count - 1] != tip.text) tips.Add(tip.text);
            preloadBeforeUnpack |= preload.getLoadingCount() > 0 && !unpack.IsUnpacked();
        }
        Assert.NotNull(StartUpScene._sceneCamera);
        Assert.Contains("Loading configs 50%", tips);
        Assert.Contains(tips, t => t.StartsWith("Loading scripts"));
        Assert.Contains("Preloading resources", tips);
        Assert.True(UIManager.IsWinShow("WaitingWin"));
        Assert.Equal(1.0, lua_logins());
        Assert.False(preloadBeforeUnpack);
        Assert.Equal(4, unpack.getLoadedCount());
        Assert.True(File.Exists(Path.Combine(persistent, "Lua", "main.lua")));
        Assert.Equal(4, preload.getLoadedCount());
        Frames(3);
        Assert.Equal(1.0, lua_logins());

        // a second run, with the unpacked flag kept, preloads at once
        StandIn.Reset();
        MakeScene();
        unpack = AssetSingleton<UnpackResourcesAsset>.getInstance();
        preload = AssetSingleton<PreloadCacheResourcesAsset>.getInstance();
        for (int i = 0; i < 200 && !UIManager.IsWinShow("WaitingWin"); i++)
            StandIn.Frame(0.05f);
        StandIn.Frame(0.05f);
        Assert.Equal(0, unpack.getLoadingCount());
        Assert.True(preload.getLoadingCount() > 0);
    }

    static double lua_logins()
    {
        return (double)sluaAux.luaSvrManager.getInstance().luaState["LoginController.logins"];
    }

    public override void Dispose()
    {
        base.Dispose();
        PlayerPrefs.DeleteAll();
        ClientDefine._DoNotCheckVersion = false;
        Application.streamingAssetsPath = null;
        Application.persistentDataPath = null;
        Directory.Delete(streaming, true);
        Directory.Delete(persistent, true);
    }
}
