/*
 * Loads and shows interstitial ads for one placement through the AnyThinkAds interstitial API, and
 * owns the listener the SDK uses for interstitial placements, FullVideo's included.
 * loadInterstitialAd registers that listener on first use, sets the loading flag and requests an
 * ad. Load callbacks clear the flag through stopLoading, which routes ids it does not own to
 * FullVideo.stopLoading. Events become JSON messages with type 3 passed to
 * TopOnAdManager.callBack, so events for FullVideo's placement also carry type 3 and differ only
 * by paramStr.
 */
using UnityEngine;
using AnyThinkAds.Api;
using System.Collections.Generic;

public class Interstitial
{
    private static string mPlacementId_interstitial_all = "";
    private static string showingScenario = "";
    //TopOnCallBack的type参数
    private static int type = 3;

    private static bool isLoading = false;
    private static int loadStartTime = 0;

    public static void initInterAd(string codeId, string show)
    {
        mPlacementId_interstitial_all = codeId;
        showingScenario = show;
    }

    public static void loadInterstitialAd(int width,int height)
    {
        loadStartTime = UtilTools.GetServerTime();
        isLoading = true;
        if (callback == null)
        {
            callback = new InterstitalCallback();
            ATInterstitialAd.Instance.setListener(callback);

        }

        Dictionary<string, string> config = new Dictionary<string, string>();
        // This "0", against "1" in FullVideo.loadFullVideoAd, is the only difference in load
        // options between the two.
        config.Add("UseRewardedVideoAsInterstitial", "0");



        // Size keys are sent only for a positive width; height is not checked. Example: the
        // TopOnAdManager defaults of 0 by 0 send no size keys, while 720 by 1280 adds "720" and
        // "1280".
        if(width > 0)
        {
            config.Add("key_width", width.ToString());
            config.Add("key_height", height.ToString());
        }
        ATInterstitialAd.Instance.loadInterstitialAd(mPlacementId_interstitial_all, config);
    }

    public static bool isReady()
    {
        return ATInterstitialAd.Instance.hasInterstitialAdReady(mPlacementId_interstitial_all);
    }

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

    /// <summary>
    /// Shared by both placements' load events: a matching id clears this class's flag, and any
    /// other id goes to FullVideo, which clears its own flag only on a match there.
    /// </summary>
    public static void stopLoading(string placementId)
    {
        if (placementId == mPlacementId_interstitial_all)
        {
            isLoading = false;
            return;
        }

        FullVideo.stopLoading(placementId);
    }

    public static string getAdStatus()
    {
        return ATInterstitialAd.Instance.checkAdStatus(mPlacementId_interstitial_all);
    }

    public static void showInterstitialAd()
    {
        Dictionary<string, string> showing_scenario = new Dictionary<string, string>();
        showing_scenario.Add("Scenario", showingScenario);

        if (string.IsNullOrEmpty(showingScenario))
        {
            ATInterstitialAd.Instance.showInterstitialAd(mPlacementId_interstitial_all);
            return;
        }

        ATInterstitialAd.Instance.showInterstitialAd(mPlacementId_interstitial_all, showing_scenario);

    }

    /// <summary>
    /// Set once as the SDK's interstitial listener; the empty handlers drop video start, end and
    /// play-failure events.
    /// </summary>
    private class InterstitalCallback : ATInterstitialAdListener
    {
        public void onInterstitialAdClick(string placementId, ATCallbackInfo callbackInfo)
        {


            JSONObject outparams = new JSONObject();
            outparams.AddField("func", "onAdClicked");
            outparams.AddField("type", type);
            outparams.AddField("paramStr", placementId);
            outparams.AddField("info", MiniJSON.Json.Serialize(callbackInfo.toDictionary()));

            TopOnAdManager.callBack(outparams.ToString());
        }

        public void onInterstitialAdClose(string placementId, ATCallbackInfo callbackInfo)
        {
            JSONObject outparams = new JSONObject();
            outparams.AddField("func", "onClose");
            outparams.AddField("type", type);
            outparams.AddField("paramStr", placementId);
            outparams.AddField("info", MiniJSON.Json.Serialize(callbackInfo.toDictionary()));
            TopOnAdManager.callBack(outparams.ToString());
        }

        public void onInterstitialAdEndPlayingVideo(string placementId, ATCallbackInfo callbackInfo)
        {

        }

        public void onInterstitialAdFailedToPlayVideo(string placementId, string code, string message)
        {

        }

        /// <summary>
        /// Here info is the status string from getAdStatus for the interstitial placement, not the
        /// serialized callback info the other handlers send.
        /// </summary>
        public void onInterstitialAdLoad(string placementId)
        {
            stopLoading(placementId);

            JSONObject outparams = new JSONObject();
            outparams.AddField("func", "onLoaded");
            outparams.AddField("type", type);
            outparams.AddField("paramStr", placementId);
            outparams.AddField("info", getAdStatus());

            TopOnAdManager.callBack(outparams.ToString());
        }

        /// <summary>
        /// Clears the right flag through stopLoading before reporting, so a caller polling
        /// isAdLoading sees false as soon as this runs.
        /// </summary>
        public void onInterstitialAdLoadFail(string placementId, string code, string message)
        {
            stopLoading(placementId);

            JSONObject outparams = new JSONObject();
            outparams.AddField("func", "onLoadError");
            outparams.AddField("type", type);
            outparams.AddField("code", code);
            outparams.AddField("paramStr", placementId);
            outparams.AddField("message", message);
            TopOnAdManager.callBack(outparams.ToString());
        }

        public void onInterstitialAdShow(string placementId, ATCallbackInfo callbackInfo)
        {


            JSONObject outparams = new JSONObject();
            outparams.AddField("func", "onShow");
            outparams.AddField("type", type);
            outparams.AddField("paramStr", placementId);
            outparams.AddField("info", MiniJSON.Json.Serialize(callbackInfo.toDictionary()));

            TopOnAdManager.callBack(outparams.ToString());
        }

        public void onInterstitialAdStartPlayingVideo(string placementId, ATCallbackInfo callbackInfo)
        {


        }
        /// <summary>
        /// Show failures report only func onErrorInfo and the id, with no code or message.
        /// </summary>
        public void onInterstitialAdFailedToShow(string placementId)
        {

            JSONObject outparams = new JSONObject();
            outparams.AddField("func", "onErrorInfo");
            outparams.AddField("type", type);
            outparams.AddField("paramStr", placementId);

            TopOnAdManager.callBack(outparams.ToString());
        }
    }

    /// <summary>
    /// Null until the first loadInterstitialAd.
    /// </summary>
    private static InterstitalCallback callback;

}
