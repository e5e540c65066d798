/*
 * Static facade that Lua code calls through the SLua binding to set up the ad SDK and to init,
 * load, show and query each ad kind. Every ad method forwards to Feed, Video, Interstitial,
 * FullVideo or Banner. It also holds shared settings those classes read, such as timeOut and the
 * interstitial size. Ad callbacks are queued by callBack under a lock and drained by Update, one
 * message per frame, into the Lua function AdManager:TopOnCallBack.
 */
using UnityEngine;
using System.Collections.Generic;
using AnyThinkAds.Api;
using UI.Controller;

[SLua.CustomLuaClass]
public class TopOnAdManager : MonoBehaviour
{
    /// <summary>
    /// Size used by loadInter; while it stays 0 the interstitial load sends no size keys.
    /// </summary>
    public static int interWidth = 0;
    public static int interHeight = 0;

    public static bool isSendCsj = false;
    public static bool isSendGdt = false;
    public static bool isSendBaidu = false;
    public static string aliMsg = "";

    public static int sendType = 2;

    /// <summary>
    /// Locked on itself in both callBack and Update.
    /// </summary>
    static Queue<string> msgList = new Queue<string>();
    // Update is called once per frame
    void Update()
    {
        // At most one message leaves per frame, so three callbacks queued in one frame reach Lua
        // over the next three Update calls. The Lua call runs while the lock is held.
        lock(msgList){
            if (msgList.Count > 0)
            {
                string msg = msgList.Dequeue();
                UIManager.CallLuaFuncParam("AdManager:TopOnCallBack", msg, 0);
            }
        }
    }

    /// <summary>
    /// Only enqueues; nothing reaches Lua until Update runs on an active instance of this
    /// component.
    /// </summary>
    public static void callBack(string msg) {
        lock (msgList)
        {
            msgList.Enqueue(msg);
        }
    }
#region topon包
    public static bool isTopOn = true;
    public static bool isOFM = false;
    /// <summary>
    /// Shared load timeout for every isLoading check, in the units of UtilTools.GetServerTime.
    /// </summary>
    public static int timeOut = 30;
    public static int intervalT = 30;
    //用户ID
    public static string userId = "";
    //扩展数据
    private static string exstr = "";
    //top值
    private static int top = 0;

    /// <summary>
    /// The post-URL setup runs only when isTopOn is false, and its default of true skips it.
    /// Channel and debug logging are set before initSDK, and the init result goes to InitListener.
    /// </summary>
    public static void initSDK(string appId, string appkey, string placementId, string channel, bool bDebug, bool bUseAvmGDT = false)
    {
        if (!isTopOn)
        {
            Utils.Singleton<sdk.SDKManager>.getInstance().CommonSDKInterface.SetPostUrl(sdk.SDKManager.VideoReportUrl, sendType, bUseAvmGDT);
        }
        ATSDKAPI.setChannel(channel);
        ATSDKAPI.setLogDebug(bDebug);
        ATSDKAPI.initSDK(appId, appkey, new InitListener());
    }

    /// <summary>
    /// data is parsed as JSON, and its fields become the SDK's custom map.
    /// </summary>
    public static void initCustomMap(string data)
    {
        JSONObject customMapData = new JSONObject(data);
        ATSDKAPI.initCustomMap(customMapData.ToDictionary());
    }

    public static void setChannel(string channel, int nJuHeType = 0)
    {
        ATSDKAPI.setChannel(channel);
    }

    public static void setCustomDataForPlacementID(string data, string placementID)
    {
        JSONObject customData = new JSONObject(data);
        ATSDKAPI.setCustomDataForPlacementID(customData.ToDictionary(), placementID);
    }
#endregion

#region feed
    public static void initFeed(string codeId)
    {
        Feed.setPlacementId(codeId);
    }

    public static void loadFeed(int width = 960,int height = 600)
    {
        Feed.loadNative(width,height);
    }

    public static void showFeed(int rootbasex = 30,int rootbasey = 90,int totalWidth = 640,int totalHeight = 350,int offset = 75)
    {
        Feed.showNative(rootbasex, rootbasey, totalWidth, totalHeight, offset);
    }

    public static void hideFeed()
    {
        Feed.cleanView();
    }

    public static bool isFeedReady()
    {
        return Feed.isAdReady();
    }

    public static bool isFeedLoading()
    {
        return Feed.isAdLoading();
    }

    /// <summary>
    /// Both size getters return 1.0 whatever ad is loaded.
    /// </summary>
    public static float feddGetWidth()
    {
        return 1.0f;
    }

    public static float feddGetHeight()
    {
        return 1.0f;
    }
#endregion

#region  Video
    public static void initVideo(string codeId,string show)
    {
        Video.initVideo(codeId, show);
    }

    public static void setParam(string id, string extrastr)
    {
        Video.setParam(id, extrastr);
    }

    public static void loadVideo()
    {
        Video.loadVideo();
    }

    public static void showVideo()
    {
        Video.showVideo();
    }

    public static bool isVideoReady()
    {
        return Video.isReady();
    }

    public static bool isVideoLoading()
    {
        return Video.isLoading();
    }

    public static string getVideoInfo()
    {
        return Video.getAdStatus();
    }

    /// <summary>
    /// Has no body, so calling it does nothing.
    /// </summary>
    public static void cleanVideo()
    {

    }

#endregion


#region  Inter
    public static void initInterAd(string codeId, string show)
    {
        Interstitial.initInterAd(codeId, show);
    }

    /// <summary>
    /// Takes no parameters and reads the shared interWidth and interHeight instead.
    /// </summary>
    public static void loadInter()
    {
        Interstitial.loadInterstitialAd(interWidth,interHeight);
    }

    public static void showInter()
    {
        Interstitial.showInterstitialAd();
    }

    public static bool isInterReady()
    {
        return Interstitial.isReady();
    }

    public static bool isInterLoading()
    {
        return Interstitial.isAdLoading();
    }

    public static string getInterInfo()
    {
        return Interstitial.getAdStatus();
    }

#endregion

#region FullVideo
    public static void initFullVideo(string codeId, string show)
    {
        FullVideo.initFullAd(codeId, show);
    }

    public static void loadFullVideo()
    {
        FullVideo.loadFullVideoAd();
    }

    public static void showFullVideo()
    {
        FullVideo.showFullVideoAd();
    }

    public static bool isFullVideoReady()
    {
        return FullVideo.isReady();
    }

    public static bool isFullVideoLoading()
    {
        return FullVideo.isAdLoading();
    }
#endregion

#region Banner
    public static void initBanner(string codeId, int width)
    {
        Banner.initBanner(codeId, width);
    }

    /// <summary>
    /// The defaults of 960 by 150 are passed on as the banner's requested size.
    /// </summary>
    public static void loadBanner(int width = 960,int height = 150)
    {
        Banner.loadBannerAd(width, height);
    }

    public static void showBanner()
    {
        Banner.showBannerAd();
    }

    public static void showBannerWithPos(int x,int y,int width,int height)
    {
        Banner.showBannerAdByPos(x, y, width, height);
    }

    public static void removeBanner()
    {
        Banner.removeBannerAd();
    }

    public static void hideBanner()
    {
        Banner.hideBannerAd();
    }

    public static void reshowBanner()
    {
        Banner.reshowBannerAd();
    }

    public static bool isBannerReady()
    {
        return Banner.isReady();
    }

    public static bool isBannerLoading()
    {
        return Banner.isLoading();
    }
#endregion
    /// <summary>
    /// Receives the SDK init result; both handlers are empty, so neither success nor failure
    /// reaches Lua.
    /// </summary>
    class InitListener : ATSDKInitListener
    {
        public void initSuccess()
        {

        }

        public void initFail(string msg)
        {

        }
    }

}
