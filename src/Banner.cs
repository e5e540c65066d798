/*
 * Wraps the AnyThinkAds banner API behind static methods for one placement. initBanner stores the
 * placement id, loadBannerAd registers one shared listener and requests an ad, and the show, hide,
 * reshow and remove calls act on that stored id. A static step field tracks load state: 0 is idle
 * or shown, 1 is loading and 2 is loaded. loadBannerAd sets 1, the listener sets 2 or 0 on the
 * load result, and either show call sets it back to 0. Every listener event is packed as a JSON
 * string with type 4 and handed to TopOnAdManager.callBack, which queues it for Lua.
 */
using System.Collections.Generic;

using UnityEngine;
using AnyThinkAds.Api;

public class Banner
{
    /// <summary>
    /// Placement id set by initBanner and used by every SDK call in this class.
    /// </summary>
    private static string mPlacementId_banner_all = "";

    private static int screenWidth = 0;
    //TopOnCallBack的type参数
    private static int type = 4;

    /// <summary>
    /// Load state read by isReady and isLoading. It is public, and the listener writes it from SDK
    /// callbacks.
    /// </summary>
    public static int step = 0;
    /// <summary>
    /// Value of UtilTools.GetServerTime when the last load began; isLoading measures the timeout
    /// from it.
    /// </summary>
    private static int loadStartTime = 0;

    /// <summary>
    /// Only stores values; the listener is set up on the first load, not here.
    /// </summary>
    public static void initBanner(string codeId, int width)
    {
        mPlacementId_banner_all = codeId;
        screenWidth = width;

    }
    public static void loadBannerAd(int width, int height)
    {
        loadStartTime = UtilTools.GetServerTime();
        step = 1;

        // The listener is created and registered on the first load and reused for all later loads;
        // the bannerCallback field keeps it.
        if (bannerCallback == null)
        {
            bannerCallback = new BannerCallback();
            ATBannerAd.Instance.setListener(bannerCallback);
        }

        Dictionary<string, System.Object> loadconfig = new Dictionary<string, System.Object>();
        ATSize bannerSize = new ATSize(width, height, false);
        // The size handed to the SDK is this one, built with true as the third argument, and the
        // adaptive width entry reuses its width.
        bannerSize = new ATSize(width, height, true);
        loadconfig.Add(ATBannerAdLoadingExtra.kATBannerAdLoadingExtraBannerAdSizeStruct, bannerSize);
        loadconfig.Add(ATBannerAdLoadingExtra.kATBannerAdLoadingExtraAdaptiveWidth, bannerSize.width);
        loadconfig.Add(ATBannerAdLoadingExtra.kATBannerAdLoadingExtraAdaptiveOrientation, ATBannerAdLoadingExtra.kATBannerAdLoadingExtraAdaptiveOrientationPortrait);

        // Returns before the result is known; onAdLoad or onAdLoadFail later moves step to 2 or 0.
        ATBannerAd.Instance.loadBannerAd(mPlacementId_banner_all, loadconfig);
    }

    public static void showBannerAd()
    {
        // Showing sets step back to 0, so isReady stays false until another load succeeds.
        step = 0;

        ATBannerAd.Instance.showBannerAd(mPlacementId_banner_all, ATBannerAdLoadingExtra.kATBannerAdShowingPisitionBottom);
    }

    public static void showBannerAdByPos(int x, int y, int width, int height)
    {
        step = 0;
        ATRect showConfig = new ATRect(x, y, width, height, true);
        ATBannerAd.Instance.showBannerAd(mPlacementId_banner_all, showConfig);
    }

    public static void removeBannerAd()
    {
        // Also called by the listener when the close button is tapped.
        ATBannerAd.Instance.cleanBannerAd(mPlacementId_banner_all);
    }

    public static void hideBannerAd()
    {
        ATBannerAd.Instance.hideBannerAd(mPlacementId_banner_all);
    }

    /// <summary>
    /// Shows with no position argument and leaves step unchanged, unlike the two show methods
    /// above.
    /// </summary>
    public static void reshowBannerAd()
    {
        ATBannerAd.Instance.showBannerAd(mPlacementId_banner_all);
    }

    public static bool isReady()
    {
        return (step == 2);
    }

    /// <summary>
    /// Clears a stuck load: if step is still 1 once TopOnAdManager.timeOut has passed, step drops
    /// to 0 so callers can load again. Example: load at 1000 with timeOut 30; a check at 1030 gives
    /// 30 &gt;= 30, so step becomes 0 and false is returned, while a check at 1029 returns true.
    /// </summary>
    public static bool isLoading()
    {
        if (step == 1)
        {
            if (UtilTools.GetServerTime() - loadStartTime >= TopOnAdManager.timeOut)
            {
                step = 0;
            }
        }

        return (step == 1);
    }

    /// <summary>
    /// Maps each SDK banner event to a JSON message with func, type 4, paramStr and, where the SDK
    /// supplies it, info serialized from the callback info dictionary.
    /// </summary>
    private class BannerCallback : ATBannerAdListener
    {
        public void onAdAutoRefresh(string placementId, ATCallbackInfo callbackInfo)
        {

            JSONObject outparams = new JSONObject();
            outparams.AddField("func", "onRefresh");
            outparams.AddField("type", type);
            outparams.AddField("paramStr", placementId);
            outparams.AddField("info", MiniJSON.Json.Serialize(callbackInfo.toDictionary()));

            TopOnAdManager.callBack(outparams.ToString());
        }

        /// <summary>
        /// Here paramStr carries the error message, not the placement id, and step is left as it
        /// is.
        /// </summary>
        public void onAdAutoRefreshFail(string placementId, string code, string message)
        {
            JSONObject outparams = new JSONObject();
            outparams.AddField("func", "onError");
            outparams.AddField("type", type);
            outparams.AddField("code", code);
            outparams.AddField("paramStr", message);

            TopOnAdManager.callBack(outparams.ToString());
        }

        public void onAdClick(string placementId, ATCallbackInfo callbackInfo)
        {


            JSONObject outparams = new JSONObject();
            outparams.AddField("func", "onAdClicked");
            outparams.AddField("type", type);
            outparams.AddField("paramStr", placementId);
            outparams.AddField("info", MiniJSON.Json.Serialize(callbackInfo.toDictionary()));

            TopOnAdManager.callBack(outparams.ToString());
        }

        public void onAdClose(string placementId)
        {
            JSONObject outparams = new JSONObject();
            outparams.AddField("func", "onClose");
            outparams.AddField("type", type);
            outparams.AddField("paramStr", placementId);

            TopOnAdManager.callBack(outparams.ToString());
        }

        /// <summary>
        /// Removes the banner and queues no message.
        /// </summary>
        public void onAdCloseButtonTapped(string placementId, ATCallbackInfo callbackInfo)
        {
            Banner.removeBannerAd();
        }

        public void onAdImpress(string placementId, ATCallbackInfo callbackInfo)
        {


            JSONObject outparams = new JSONObject();
            outparams.AddField("func", "onShow");
            outparams.AddField("type", type);
            outparams.AddField("paramStr", placementId);
            outparams.AddField("info", MiniJSON.Json.Serialize(callbackInfo.toDictionary()));

            TopOnAdManager.callBack(outparams.ToString());


        }

        /// <summary>
        /// The only place step becomes 2; auto refreshes do not change it.
        /// </summary>
        public void onAdLoad(string placementId)
        {
            Banner.step = 2;
            JSONObject outparams = new JSONObject();
            outparams.AddField("func", "onLoaded");
            outparams.AddField("type", type);
            outparams.AddField("paramStr", placementId);

            TopOnAdManager.callBack(outparams.ToString());
        }

        public void onAdLoadFail(string placementId, string code, string message)
        {
            Banner.step = 0;
            JSONObject outparams = new JSONObject();
            outparams.AddField("func", "onLoadError");
            outparams.AddField("type", type);
            outparams.AddField("code", code);
            outparams.AddField("paramStr", placementId);
            outparams.AddField("message", message);

            TopOnAdManager.callBack(outparams.ToString());
        }
    }

    /// <summary>
    /// Null until the first loadBannerAd, then shared by all loads.
    /// </summary>
    private static BannerCallback bannerCallback;
}
