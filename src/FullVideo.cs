/*
 * Loads and shows full-screen video ads through the AnyThinkAds interstitial API, with its own
 * placement id and a load option of "1" where Interstitial passes "0". It registers no listener
 * itself. Load results for its placement arrive through Interstitial's listener, whose stopLoading
 * forwards here any id that is not the interstitial one.
 */
using UnityEngine;
using AnyThinkAds.Api;
using System.Collections.Generic;

public class FullVideo
{
    private static string mPlacementId_fullvideo_all = "";
    private static string showingScenario = "";
    //TopOnCallBack的type参数
    private static int type = 5;

    private static bool isLoading = false;
    private static int loadStartTime = 0;

    public static void initFullAd(string codeId, string show)
    {
        mPlacementId_fullvideo_all = codeId;
        showingScenario = show;
    }

    public static void loadFullVideoAd()
    {
        loadStartTime = UtilTools.GetServerTime();
        isLoading = true;

        Dictionary<string, string> config = new Dictionary<string, string>();
        config.Add("UseRewardedVideoAsInterstitial", "1");

        ATInterstitialAd.Instance.loadInterstitialAd(mPlacementId_fullvideo_all, config);
    }

    public static bool isReady()
    {
        return ATInterstitialAd.Instance.hasInterstitialAdReady(mPlacementId_fullvideo_all);
    }

    /// <summary>
    /// The flag is cleared by stopLoading, or otherwise once TopOnAdManager.timeOut has passed
    /// since loadStartTime.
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

    public static void stopLoading(string placementId)
    {
        // Ignores any id other than this placement's, so an interstitial event never clears this
        // flag.
        if (placementId == mPlacementId_fullvideo_all)
        {
            isLoading = false;
        }
    }

    public static string getAdStatus()
    {

        return ATInterstitialAd.Instance.checkAdStatus(mPlacementId_fullvideo_all);
    }

    public static void showFullVideoAd()
    {
        Dictionary<string, string> showing_scenario = new Dictionary<string, string>();
        showing_scenario.Add("Scenario", showingScenario);

        // With no scenario the SDK is called without the scenario dictionary.
        if (string.IsNullOrEmpty(showingScenario))
        {
            ATInterstitialAd.Instance.showInterstitialAd(mPlacementId_fullvideo_all);
            return;
        }

        ATInterstitialAd.Instance.showInterstitialAd(mPlacementId_fullvideo_all, showing_scenario);

    }
}
