/*
 * Runs the startup scene as a chain of steps. Awake finds or creates the persistent listener,
 * singleton and UI root objects, and StartUp then sets a step counter that Update advances:
 * application init, preload of common resources, atlas loading plus a waiting window, and finally
 * the Lua login controller and resource unpack or preload. Update does nothing until StartUp has
 * been called. Socket connect and change events are passed on to Lua login callbacks. A coroutine
 * fetches a remote version XML and records in PlayerPrefs what kind of update is needed.
 */
using System;
using System.Collections;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using SLua;
using object_c;
using assetloader;
using sdk;
using s2c_login;
using UI;
using UI.Controller;
using EventManager;
using Utils;
using DG.Tweening;
using Scene;
using MonoXML;
using System.Security;
using player;
using global;
using UI.NewUserGuid;
using refactor;
using sluaAux;
using asset;

namespace Scene
{
    /// <summary>
    /// Marked for SLua binding, so the public members can be called from Lua scripts, and the Lua
    /// side calls back into LoginController.
    /// </summary>
    [CustomLuaClass]

    public class StartUpScene : BaseScene
    {
        /// <summary>
        /// Gate for Update: it stays false until StartUp runs, so no step logic or click forwarding
        /// happens before then.
        /// </summary>
        private bool _bStartUp = false;
        /// <summary>
        /// Step counter: 0 before StartUp, 1 to 3 while Update is advancing, and 4 once login has
        /// started. Update handles only values 1 to 3, so 4 is terminal.
        /// </summary>
        private int _startUpStep = 0;
        private ApplicationMgr _applicationMgr = null;
        public static string bindString = "";
        public static Transform _tfSceneCamera = null;
        public static Camera _sceneCamera = null;
        public static GameObject _listenerObject = null;
        public string _tmpLoginUrl;
        private TopOnAdManager adManager;
        public delegate void ScreensDelegate( float fParam1, float fParam2 );
        /// <summary>
        /// Receives the mouse-up position in screen pixels on each left-button release, but only
        /// after StartUp has been called.
        /// </summary>
        public static ScreensDelegate onClickScreen;

		void Awake()
        {
            bCanClick = false;
            Input.multiTouchEnabled = false;

            // Each root object is looked up before it is created, so a scene reload reuses the one
            // that persisted instead of making a duplicate.
            _listenerObject = GameObject.Find("Listener");
            if (_listenerObject == null)
            {
                _listenerObject = new GameObject("Listener");
                _listenerObject.AddComponent<AudioListener>();
            }
            // Kept alive across scene loads so that a single audio listener follows the game into
            // later scenes.
            GameObject.DontDestroyOnLoad(_listenerObject);
			
			GameObject singleton = GameObject.Find("Singleton");
            if (singleton == null)
            {
                singleton = new GameObject("Singleton");
                singleton.transform.position = Vector3.zero;
            }
            GameObject.DontDestroyOnLoad(singleton);

            UIManager.uiRoot = GameObject.Find("UIRoot");
            if (UIManager.uiRoot == null)
            {
                UIManager.uiRoot = new GameObject("UIRoot");
                UIManager.uiRoot.transform.position = Vector3.zero;
            }
           

            // The ad manager component is attached to the persistent UI root, and only when it
            // isn't there yet, so it survives scene changes along with that root.
            adManager = UIManager.uiRoot.GetComponent<TopOnAdManager>();
            if (adManager == null)
            {
                adManager = UIManager.uiRoot.AddComponent<TopOnAdManager>();
            }

            GameObject.DontDestroyOnLoad(UIManager.uiRoot);

            // The return values are discarded, so these calls only make sure the singletons exist
            // at this point in Awake.
            SDKManager.getInstance();
            SpriteAtlasTools.getInstance();
            PoolsMgr.getInstance();

            if (SDKManager.isAppStoreVersion())
            {
                if (singleton.GetComponent<ObjectCCallback>() == null)
                {
                    singleton.AddComponent<ObjectCCallback>();
                    LogSys.Log("XXXXXXXXXXXXXXXX--Add ObjectCCallback--XXXXXXXXXXXXXXXX");
                }
            }

            // Runs after UIManager.uiRoot is made persistent and trims duplicate roots tagged
            // "uiroot" that may have come back with a reloaded scene.
            DestroyUnUsedUIRoot();
            GameObject goVersionCheck = transform.Find("VersionCheck").gameObject;
            CheckGameHead();
            goVersionCheck.SetActive(true);
            // Registers this scene so that StartUp can tell whether the current scene object is
            // already a StartUpScene.
            GameSceneManager.getInstance().SceneMono = this;

            // These handlers are registered in Awake and unregistered in OnDestroy.
            EventSystem.RegisterEvent(EventID.SOKECT_CONNECT_RESULT, OnEventSocketConnectOK);
            EventSystem.RegisterEvent(EventID.SOKECT_CHANGE_RESULT, OnEventSocketChangeOK);
        }

        void OnDestroy()
        {
            EventSystem.UnRegisterEvent(EventID.SOKECT_CONNECT_RESULT, OnEventSocketConnectOK);
            EventSystem.UnRegisterEvent(EventID.SOKECT_CHANGE_RESULT, OnEventSocketChangeOK);
        }

        private void CheckGameHead()
        {
            // Looks up the root by name on its own instead of reading UIManager.uiRoot, and adds
            // the head loader only once.
            GameObject uiRoot = GameObject.Find("UIRoot");

            if (uiRoot != null && uiRoot.GetComponent<GameHeadLoader>() == null)
            {
                uiRoot.AddComponent<GameHeadLoader>();
            }
        }

        public bool VersionCheckIsShow()
        {
            // Uses activeInHierarchy, so this returns false when the panel is active but one of
            // its parents is not.
            return transform.Find("VersionCheck").gameObject.activeInHierarchy;
        }

        void InitPlane()
        {
            Transform plane = transform.Find("VersionCheck").Find("Container/Plane");

            Transform body = plane.Find("Plane");
            Transform shadow = plane.Find("Shadow");
            Image shadowImage = shadow.GetComponent<Image>();

            // Each tween runs for 3 seconds and loops forever as a yoyo. The body rises 20 units
            // and comes back while the shadow sinks 20, shrinks to 0.7 scale and fades to 0.5
            // alpha, which gives a floating motion.
            body.DOLocalMoveY(body.localPosition.y + 20, 3).SetEase(Ease.Linear).SetLoops(-1, 
                LoopType.Yoyo);
            shadow.DOLocalMoveY(shadow.localPosition.y - 20, 3).SetEase(Ease.Linear).SetLoops(-1,
                LoopType.Yoyo);
            shadow.DOScale(0.7f, 3).SetEase(Ease.Linear).SetLoops(-1, 
                LoopType.Yoyo);
            shadowImage.DOFade(0.5f, 3).SetEase(Ease.Linear).SetLoops(-1, 
                LoopType.Yoyo);
        }

        /// <summary>
        /// Does not call base.Start; StartUp calls it later, once startup is really under way.
        /// </summary>
        public override void Start()
        {
            SDKManager.getInstance().initToolSDK();
            SDKManager.getInstance().initCommonSDK();
            _tfSceneCamera = transform.Find("Cameras/SceneCamera");
            _sceneCamera = _tfSceneCamera.GetComponent<Camera>();
        }

        void DestroyUnUsedUIRoot()
        {
            GameObject[] aRoots = GameObject.FindGameObjectsWithTag("uiroot");
            int iLen = aRoots.Length;
            if (iLen >= 1)
            {
                // Keeps the first tagged root alive and destroys every other one. With three
                // roots, index 0 is kept and indices 1 and 2 are destroyed.
                DontDestroyOnLoad(aRoots[0]);
            }
            if (iLen >= 2)
            {
                for (int i = 1; i < iLen; i++)
                {
                    Destroy(aRoots[i]);
                }
            }
        }

        public override void Update()
        {
            // base.Update is skipped as well, so the base scene logic only runs after StartUp.
            if(!_bStartUp) return;
            base.Update();

            if (Input.GetMouseButtonUp(0))
            {
                if (onClickScreen != null)
                {
                    onClickScreen(Input.mousePosition.x, Input.mousePosition.y);
                }
            }

            // While init has not finished, the tip text shows progress. Step 1 shows the config
            // load share as a whole percent, so 0.437 gives 43. Step 5 shows the Lua load percent
            // and turns it into a bar value, so 60 gives 0.6.
            int _InitOkStep = _applicationMgr.InitOkStep;
            if (!ApplicationMgr._bInitOK && _InitOkStep != -1)
            {
                if (_InitOkStep == 1)
                {
                    float percent = ConfigDataMgr.getInstance().GetConfigLoadProcess();
                    string content = GameText.Format("initingLoadXml", Mathf.FloorToInt(percent * 100).ToString());
                    UtilTools.SetServerListTip(content, false, 0.0f);
                }
                else if (_InitOkStep == 5)
                {
                    String content = GameText.Format("loadingNotice", luaSvrManager._loadLuaPercent.ToString());
                    float percent = luaSvrManager._loadLuaPercent / 100f;
                    UtilTools.SetServerListTip(content, true, percent);
                }
            }

            // Each step moves to the next only when its condition is met: init done, then the
            // preload is complete, then WaitingWin is showing. Each StartUp_stepN sets the counter
            // first, so the same step is not entered twice.
            if (ApplicationMgr._bInitOK)
            {
                if (_startUpStep == 1)
                {
                    StartUp_step2();
                    UtilTools.SetServerListTip(GameText.GetStr("preloadSource"), false, 0.0f);
                }
                else if (_startUpStep == 2)
                {
                    if (AssetManager.IsPreLoadComplete())
                    {
                        StartUp_step3();
                    }
                }
                else if (_startUpStep == 3)
                {
                    if (UIManager.IsWinShow("WaitingWin"))
                    {
                        StartUp_step4();
                    }
                }
            }
        }

        void thirdPartyLogin()
        {
            SDKManager.getInstance().CommonSDKInterface.login();
        }

        /// <summary>
        /// Entry point that starts the step machine. The ApplicationMgr object is reused if it
        /// already exists, and it is kept across scene loads.
        /// </summary>
        public void StartUp()
        {
            _bStartUp = true;
            GameObject goApplicationMgr = GameObject.Find("ApplicationMgr");

            if (goApplicationMgr == null)
            {
                goApplicationMgr = new GameObject("ApplicationMgr");
                goApplicationMgr.transform.position = Vector3.zero;

                _applicationMgr = goApplicationMgr.AddComponent<ApplicationMgr>();
            }
            else
            {
                _applicationMgr = goApplicationMgr.GetComponent<ApplicationMgr>();
            }
            GameObject.DontDestroyOnLoad(goApplicationMgr);

            BaseScene ss = GameSceneManager.getInstance().SceneMono;

            // Scene registration is re-run when the registered scene is missing or is not a
            // StartUpScene.
            if (ss == null || !(ss is StartUpScene))
            {
                GameSceneManager.getInstance().sceneLoadCompleteAndInit("startUpScene");
            }

            base.Start();

            // Setting step 1 arms Update, which waits for ApplicationMgr._bInitOK before it calls
            // StartUp_step2.
            _startUpStep = 1;

            // Install parameters are requested only when no bind string has been stored yet.
            if (string.IsNullOrEmpty(UnityEngineTools.bindString))
            {
                MainAppController.octocsharp_requestInstallParamsFromOpenInstall();
            }

            UtilTools.SetServerListTip("检查资源中...", false, 0.0f);
        }

        void StartUp_step2()
        {
            _startUpStep = 2;
            AssetManager.PreLoadCommonResources();

        }

        void StartUp_step3()
        {
            _startUpStep = 3;
            SpriteAtlasTools.getInstance().StartLoadAtlas();
            UIManager.CreateLuaWin("WaitingWin", false);
        }

        void StartUp_step4()
        {
            _startUpStep = 4;
            UIManager.CallLuaFuncCall("LoginController:StartLogin");

            //修复ios资源解压问题
            StartUnpackAndPreload();
        }

        /// <summary>
        /// On the first run from streaming assets with nothing unpacked yet, the preload is chained
        /// to the unpack's finish event so it doesn't start before the files exist. In every other
        /// case the preload starts at once.
        /// </summary>
        void StartUnpackAndPreload()
        {
            //streamingAsset 解压开始
            if (ClientDefine._IsFirstUseStreamingAssets)
            {
                if (!AssetSingleton<UnpackResourcesAsset>.getInstance().IsUnpacked())
                {
                    AssetSingleton<UnpackResourcesAsset>.getInstance().EventFinished += delegate(){
                        AssetSingleton<PreloadCacheResourcesAsset>.getInstance().StartPreload();
                    };
                    AssetSingleton<UnpackResourcesAsset>.getInstance().StartUnpack();
                    return;
                }
            }

            AssetSingleton<PreloadCacheResourcesAsset>.getInstance().StartPreload();
        }

        public void ReturnToLogin()
        {
            // Setting step 4 stops Update from re-running the startup chain while the
            // version-check panel shows its login button again.
            _startUpStep = 4;
            VersionCheckMono m = transform.Find("VersionCheck").GetComponent<VersionCheckMono>();
            m.gameObject.SetActive(true);
            m.ShowLoginBtn();
            GameObject goUIRoot = GameObject.Find("UIRoot");
            if(goUIRoot == null)
            {
                return;
            }
            GameObject goWait = goUIRoot.transform.Find("LoadingWin")?.gameObject;
            if(goWait != null)
            {
                goWait.SetActive(true);
                // Shows the loading window for half a second. Invoke finds the method by its name
                // string, so renaming HideWaitWin breaks this call.
                Invoke("HideWaitWin", 0.5f);
            }
        }

        public void HideWaitWin()
        {
            GameObject goUIRoot = GameObject.Find("UIRoot");
            if(goUIRoot == null)
            {
                return;
            }
            GameObject goWait = goUIRoot.transform.Find("LoadingWin")?.gameObject;
            if(goWait != null)
            {
                goWait.SetActive(false);
                // Cancels any pending Invoke, so a direct call does not leave the timed hide still
                // queued.
                CancelInvoke("HideWaitWin");
            }
        }

        public void RestartVersionUpdate()
        {
            Transform VCTransform = transform.Find("VersionCheck");
            VersionCheckMono VCMono = VCTransform.GetComponent<VersionCheckMono>();
            if (VCMono != null)
            {
                // The old component is replaced with a fresh one so that the version check starts
                // over. Destroy takes effect at the end of the frame, so during this frame both
                // components are present.
                Destroy(VCMono);
            }
            VCTransform.gameObject.SetActive(true);
            VCTransform.gameObject.AddComponent<VersionCheckMono>();


        }
        public delegate void FileCheckCallback(bool bValue, string filePath);
        public void CheckFileExist(bool bValue, string filePath, FileCheckCallback func)
        {
            StartCoroutine(CheckFileExist_Callback(bValue, filePath, func));
        }

        /// <summary>
        /// Polls every 0.1 seconds until the file exists or GetClientTime has moved more than 10
        /// past the start. The callback then runs after a further 0.2 seconds, whether or not the
        /// file appeared, and bValue is passed through unchanged.
        /// </summary>
        IEnumerator CheckFileExist_Callback(bool bValue, string filePath, FileCheckCallback func)
        {
            int iCurTime = UtilTools.GetClientTime();
            do
            {
                yield return new WaitForSeconds(0.1f);
            }
            while (!File.Exists(filePath) && (UtilTools.GetClientTime() - iCurTime <= 10));

            if (func != null)
            {
                yield return new WaitForSeconds(0.2f);
                func(bValue, filePath);
            }
        }

        string extractString(string str)
        {
            // Removes every double quote, so "\"abc\"" becomes abc.
            return str.Replace("\"", "");
        }

        public void PostHttpMessage(string targetUrl, string sPostParam)
        {
            StartCoroutine(PostHttpMessageAsync(targetUrl, sPostParam));
        }

        IEnumerator PostHttpMessageAsync(string targetUrl, string sPostParam)
        {
            WWWForm form = new WWWForm();
            // Expects comma-separated key=value pairs, so "a=1,b=2" adds field a with value "1"
            // and field b with value "2". Values therefore can't contain commas, and each pair
            // needs an '='. The response is not read.
            String[] paramStrs = sPostParam.Split(',');

            for(int i=0; i<paramStrs.Length; i++)
            {
                String[] strs = paramStrs[i].Split('=');
                form.AddField(strs[0], strs[1]);
            }

            WWW www = new WWW(targetUrl, form);
            yield return www;
        }

        public void SendHttpMessage(string targetUrl)
        {
            StartCoroutine(SendHttpMessageAsync(targetUrl));
        }

        IEnumerator SendHttpMessageAsync(string targetUrl)
        {
            WWW www = new WWW(targetUrl);
            yield return www;
        }

        //===============================================================================socket
        public void OnEventSocketConnectOK(EventMultiArgs args)
        {
            // A missing "result" argument counts as success, because the default is true.
            bool result = args.GetArg<bool>("result", true);
            if (result)
            {
                UIManager.CallLuaFuncCall("LoginController:SocketConnectOK");
            }
            else
            {
                UIManager.CallLuaFuncCall("LoginController:SocketConnectFailed");
            }
        }
        public void OnEventSocketChangeOK(EventMultiArgs args)
        {
            bool result = args.GetArg<bool>("result", true);
            if (result)
            {
                UIManager.CallLuaFuncCall("LoginController:SocketChangeOK");
            }
            else
            {
                UIManager.CallLuaFuncCall("LoginController:SocketChangeFailed");
            }
        }

        /// <summary>
        /// 检测是否需要更新-检测程序版本
        /// </summary>
        public void CheckIsNeedUpdate()
        {
            StartCoroutine(GetVersionXml());
        }

        /// <summary>
        /// 获取配置文件进行版本比对
        /// </summary>
        public IEnumerator GetVersionXml()
        {
            // Appends the client time as a query parameter so that each request has a different
            // URL and is not served from a cache.
            string versionPath = SDKManager.VersionXMLUrl + "?p=" + UtilTools.GetClientTime();
            WWW www = new WWW(versionPath);
            yield return www; 
            // If the request fails, the body is empty or the XML does not parse, the coroutine
            // exits before check_update is reset, so the earlier stored value stays.
            if (www.isDone && string.IsNullOrEmpty(www.error))
            {
                if (www.text.Length == 0)
                    yield break;
                bool isPass = true;
                SecurityParser SP = new SecurityParser();
                try
                {
                    SP.LoadXml(www.text);
                }
                catch (SmallXmlParserException)
                {
                    isPass = false;
                }
                if (isPass == false)
                    yield break;

                SecurityElement topRoot = SP.ToXml();
                topRoot = topRoot.SearchForChildByTag("programVersion");
                PlayerPrefs.SetInt("check_update", 0); // 0：不需要更新；1：需要强更资源；2：需要强更程序
                if (topRoot != null)
                {
                    //检查是否需要强更程序
                    string sVersion = topRoot.Attribute("version");
                    // Only an older local program version sets 2. For example, local 1.2.3 against
                    // remote 1.3.0 differs at the second part (2 < 3) and gives -1. A newer local
                    // version leaves the value at 0.
                    int iRes = CompareProgramVersion(ClientDefine.LOCAL_PROGRAM_VERSION, sVersion);
                    if (iRes == -1)
                    {
                        PlayerPrefs.SetInt("check_update", 2);
                    }
                    else if (iRes == 0)
                    {
                        //检查是否需要强更资源
                        if (topRoot.Children != null)
                        {
                            // With equal program versions, each child of programVersion is
                            // compared with the local resource version, and any child that is
                            // newer sets 1.
                            var curVersion = VersionData.GetLocalVersion();
                            foreach (var element in topRoot.Children)
                            {
                                string newVersion = (element as SecurityElement).Attribute("version");
                                if (!string.IsNullOrEmpty(newVersion) && CompareVersion(curVersion, newVersion) == -1)
                                {
                                    PlayerPrefs.SetInt("check_update", 1);
                                    yield return null;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 重新检查更新
        /// </summary>
        public static void ReturnToLoginAndUpdate()
        {
            UtilTools.Logout();
            GameDataMgr.ClearAllData();
            UIManager.CallLuaFuncCall("ReturnToLoginScene");
            // Static, so it finds the scene instance through the object named "Scene" and restarts
            // the version check only if that object has a StartUpScene.
            GameObject go = GameObject.Find("Scene");
            if (go)
            {
                StartUpScene s = go.GetComponent<StartUpScene>();
                if (s)
                {
                    s.RestartVersionUpdate();
                }
            }
        }

        /// <summary>
        /// 比较版本号
        /// </summary>
        /// <returns>-1 小于，0 等于，1 大于</returns>
        static private int CompareVersion(string sVersionSrc, string sVersionDes)
        {
            // Compares the versions as whole integers, and a string that fails to parse counts as
            // 0. For example, "105" against "110" returns -1.
            int versionSrc = 0, versionDes = 0;
            int.TryParse(sVersionSrc, out versionSrc);
            int.TryParse(sVersionDes, out versionDes);
            if (versionSrc < versionDes) //小于
                return -1;
            if (versionSrc > versionDes) //大于
                return 1;
            return 0; //等于
        }

        /// <summary>
        /// 比较程序版本号
        /// </summary>
        /// <returns>-1 小于，0 等于，1 大于</returns>
        static private int CompareProgramVersion(string sVersion1, string sVersion2)
        {
            // Both strings need at least three dot-separated parts. The parts are compared in
            // order, major then minor then build, and the first difference decides the result. A
            // part that fails to parse counts as 0.
            var arr1 = sVersion1.Split('.');
            var arr2 = sVersion2.Split('.');
            int c1 = 0, s1 = 0, b1 = 0, c2 = 0, s2 = 0, b2 = 0;
            int.TryParse(arr1[0], out c1);
            int.TryParse(arr2[0], out c2);
            if (c1 < c2)
                return -1;
            if (c1 > c2)
                return 1;
            int.TryParse(arr1[1], out s1);
            int.TryParse(arr2[1], out s2);
            if (s1 < s2)
                return -1;
            if (s1 > s2)
                return 1;
            int.TryParse(arr1[2], out b1);
            int.TryParse(arr2[2], out b2);
            if (b1 < b2)
                return -1;
            if (b1 > b2)
                return 1;
            return 0; //等于
        }
    }
}
