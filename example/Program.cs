using System;
using UnityEngine;
using assetloader;
using Scene;
using UI.Controller;

// Plays the host's part: makes what the start-up scene holds, then runs frames until the start-up
// reaches its login step and the unpack and preload have finished, at about 30 frames a second.
static class Program
{
    static int Main()
    {
        GameObject scene = new GameObject("Scene");
        GameObject versionCheck = new GameObject("VersionCheck");
        versionCheck.transform.SetParent(scene.transform, false);
        versionCheck.AddComponent<VersionCheckMono>();
        GameObject cameras = new GameObject("Cameras");
        cameras.transform.SetParent(scene.transform, false);
        GameObject sceneCamera = new GameObject("SceneCamera");
        sceneCamera.transform.SetParent(cameras.transform, false);
        sceneCamera.AddComponent<Camera>();
        scene.AddComponent<StartUpScene>();

        for (int frame = 0; frame < 3000; frame++)
        {
            StandIn.Frame(1f / 30);
            System.Threading.Thread.Sleep(33);
            if (UIManager.IsWinShow("WaitingWin") && AssetSingleton<PreloadCacheResourcesAsset>.getInstance().IsPreloaded())
            {
                Console.WriteLine("start-up reached the login step after " + (frame + 1) + " frames");
                return 0;
            }
        }
        Console.WriteLine("start-up did not reach the login step");
        return 1;
    }
}
