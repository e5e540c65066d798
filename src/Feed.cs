/*
 * Drives native feed ads for one placement through the AnyThinkAds native API. setPlacementId
 * stores the id, loadNative registers a shared listener on first use and requests an ad of the
 * given size, and showNative builds a fixed layout and renders the ad into a new view that
 * cleanView later uses. Load state is a bool flag set by loadNative and cleared by the load
 * callbacks or by the timeout in isAdLoading, while isAdReady asks the SDK directly. Listener
 * events become JSON messages with type 1 passed to TopOnAdManager.callBack.
 */
using UnityEngine;
using AnyThinkAds.Api;
using System.Collections.Generic;

public class Feed
{
    public static void setPlacementId(string placementId)
    {
        mPlacementId_native_all = placementId;
    }

    /// <summary>
    /// Its 960 by 600 defaults match those of TopOnAdManager.loadFeed.
    /// </summary>
    public static void loadNative(int width = 960, int height = 600)
    {
        loadStartTime = UtilTools.GetServerTime();
        isLoading = true;

        Debug.Log("Developer load native, placementId = " + mPlacementId_native_all);

        // Registered once; later loads reuse the same listener.
        if (callbackListener == null)
        {
            callbackListener = new ATNativeCallbackListener();
            ATNativeAd.Instance.setListener(callbackListener);
        }

        Dictionary<string, System.Object> customNativeAdSize = new Dictionary<string, System.Object>();
        ATSize nativeAdSize = new ATSize(width, height, false);
        // The size sent is this two-argument ATSize; the one built on the line above is replaced
        // before use.
        nativeAdSize = new ATSize(width, height);
        customNativeAdSize.Add(ATNativeAdLoadingExtra.kATNativeAdLoadingExtraNativeAdSizeStruct, nativeAdSize);
        ATNativeAd.Instance.loadNativeAd(mPlacementId_native_all, customNativeAdSize);

    }

    /// <summary>
    /// Packs a Unity Color into one int as RGBA, 8 bits per channel, with red in the top byte.
    /// Example: opaque red (1, 0, 0, 1) gives 255 &lt;&lt; 24 | 255, which is negative as a signed
    /// int because the top bit is set. Unlike the rest of the class, it is an instance method.
    /// </summary>
    public int ColorToInt(Color c)
    {
        return 0
            | Mathf.RoundToInt(c.r * 255f) << 24
            | Mathf.RoundToInt(c.g * 255f) << 16
            | Mathf.RoundToInt(c.b * 255f) << 8
            | Mathf.RoundToInt(c.a * 255f);
    }

    /// <summary>
    /// Only the parent box uses the caller's position and size; every child slot below has fixed
    /// coordinates and sizes that do not change with totalWidth or totalHeight.
    /// </summary>
    public static void showNative(int rootbasex = 30, int rootbasey = 90, int totalWidth = 640, int totalHeight = 350, int offset = 75)
    {


        Debug.Log("Developer show native....");
        // 广告布局，示例：您可以自行调整样式，参考文档https://docs.toponad.com/#/zh-cn/android/android_doc/developer_doc/ad_function/ad_show?id=_33-%E5%B9%BF%E5%91%8A%E5%B1%95%E7%A4%BA
        ATNativeConfig config = new ATNativeConfig();
        string BGcolor = "#ffffff";
        string textColor = "#000000";

        int x, y, w, h, fontsize;

        x = rootbasex;
        y = rootbasey;
        w = totalWidth;
        h = totalHeight;
        fontsize = 17;
        // Parent box: caller's origin and size, white background, black text, font 17.
        config.parentProperty = new ATNativeItemProperty(x, y, w, h, BGcolor, textColor, fontsize);


        x = 0;
        y = 0;
        w = 90;
        h = 60;
        fontsize = 17;
        config.adLogoProperty = new ATNativeItemProperty(x, y, w, h, BGcolor, textColor, fontsize);

        x = 0;
        y = 100;
        w = 180;
        h = 150;
        fontsize = 17;
        config.appIconProperty = new ATNativeItemProperty(x, y, w, h, BGcolor, textColor, fontsize);

        x = 0;
        y = 450;
        w = 900;
        h = 150;
        fontsize = 17;
        // The call-to-action button is the only slot with its own colors, using its own background
        // string and white text.
        config.ctaButtonProperty = new ATNativeItemProperty(x, y, w, h, "#ff21bcab", "#ffffff", fontsize);

        x = 180;
        y = 300;
        w = 700;
        h = 140;
        fontsize = 10;
        // The description uses grey text and the smallest font, 10.
        config.descProperty = new ATNativeItemProperty(x, y, w, h, BGcolor, "#777777", fontsize);

        x = 180;
        y = 20;
        w = 700;
        h = 290;
        fontsize = 17;
        config.mainImageProperty = new ATNativeItemProperty(x, y, w, h, BGcolor, textColor, fontsize);

        x = 0;
        y = 300;
        w = 180;
        h = 150;
        fontsize = 12;
        config.titleProperty = new ATNativeItemProperty(x, y, w, h, BGcolor, textColor, fontsize);

        // A new view is created on every show and replaces the stored one, so cleanView only
        // reaches the latest.
        anyThinkNativeAdView = new ATNativeAdView(config);
        Debug.Log("Developer renderAdToScene--->");
        // 横版视频信息流必须传入anyThinkNativeAdView，代码渲染不支持anyThinkNativeAdView传入null
        ATNativeAd.Instance.renderAdToScene(mPlacementId_native_all, anyThinkNativeAdView);
  
    }

    public static void cleanView()
    {
        Debug.Log("Developer cleanView native....");
        // Passes the view from the latest showNative call; anyThinkNativeAdView stays null until
        // showNative has run.
        ATNativeAd.Instance.cleanAdView(mPlacementId_native_all, anyThinkNativeAdView);
    }

    /// <summary>
    /// Readiness comes from the SDK, not from the local isLoading flag.
    /// </summary>
    public static bool isAdReady()
    {

        bool ret = ATNativeAd.Instance.hasAdReady(mPlacementId_native_all);
        Debug.Log("Developer isAdReady native....:" + ret.ToString());
        return ret;
    }

    /// <summary>
    /// Same timeout rule as Banner.isLoading: a flag still set once TopOnAdManager.timeOut has
    /// passed since loadStartTime is cleared and false is returned.
    /// </summary>
    public static bool isAdLoading()
    {
        if (isLoading == true)
        {
            if (UtilTools.GetServerTime() - loadStartTime >= TopOnAdManager.timeOut)
            {
                isLoading = false;
            }

        }

        return isLoading;
    }

    private static ATNativeCallbackListener callbackListener;
    private static string mPlacementId_native_all = "";

    private static bool isLoading = false;
    private static int loadStartTime = 0;
    private static int type = 1;

    private static ATNativeAdView anyThinkNativeAdView = null;
    private class ATNativeCallbackListener : ATNativeAdListener
    {
        /// <summary>
        /// Load success and failure both clear the flag before reporting.
        /// </summary>
        public void onAdLoaded(string placementId)
        {
            isLoading = false;
            JSONObject outparams = new JSONObject();
            outparams.AddField("func", "onLoaded");
            outparams.AddField("type", type);
            outparams.AddField("paramStr", placementId);

            TopOnAdManager.callBack(outparams.ToString());
        }


        public void onAdLoadFail(string placementId, string code, string message)
        {
            isLoading = false;

            JSONObject outparams = new JSONObject();
            outparams.AddField("func", "onLoadError");
            outparams.AddField("type", type);
            outparams.AddField("code", code);
            outparams.AddField("paramStr", placementId);
            outparams.AddField("message", message);

            TopOnAdManager.callBack(outparams.ToString());
        }

        public void onAdImpressed(string placementId, ATCallbackInfo info)
        {


            JSONObject outparams = new JSONObject();
            outparams.AddField("func", "onShow");
            outparams.AddField("type", type);
            outparams.AddField("paramStr", placementId);
            outparams.AddField("info", MiniJSON.Json.Serialize(info.toDictionary()));

            TopOnAdManager.callBack(outparams.ToString());

        }

        public void onAdClicked(string placementId, ATCallbackInfo info)
        {


            JSONObject outparams = new JSONObject();
            outparams.AddField("func", "onAdClicked");
            outparams.AddField("type", type);
            outparams.AddField("paramStr", placementId);
            outparams.AddField("info", MiniJSON.Json.Serialize(info.toDictionary()));

            TopOnAdManager.callBack(outparams.ToString());

        }

        /// <summary>
        /// Video start, end and progress events are received but not reported.
        /// </summary>
        public void onAdVideoStart(string placementId)
        {

        }

        public void onAdVideoEnd(string placementId)
        {

        }

        public void onAdVideoProgress(string placementId, int progress)
        {

        }

        /// <summary>
        /// Removes the view first, so by the time Update passes the queued message to Lua the view
        /// is already gone.
        /// </summary>
        public void onAdCloseButtonClicked(string placementId, ATCallbackInfo info)
        {
            cleanView();

            JSONObject outparams = new JSONObject();
            outparams.AddField("func", "onCloseButtonTapped");
            outparams.AddField("type", type);
            outparams.AddField("paramStr", placementId);
            outparams.AddField("info", MiniJSON.Json.Serialize(info.toDictionary()));
            TopOnAdManager.callBack(outparams.ToString());

        }
    }
}
