/*
 * Wraps one rewarded-video placement behind static methods. initVideo sets the placement id and
 * showing scenario, and setParam sets the user id and extra data sent with each load. loadVideo
 * registers a single listener on first use and requests an ad. isLoading reports the load as
 * pending until the listener hears a load result or TopOnAdManager.timeOut seconds pass. Each
 * listener event becomes a JSON message holding the event name, type and placement id, which is
 * passed to TopOnAdManager.callBack.
 */
using AnyThinkAds.Api;
using System.Collections.Generic;

/// <summary>
/// Static wrapper around one rewarded-video placement; each load carries the user id and extra data
/// from setParam, so the reward can be matched to the user.
/// </summary>
public class Video
{
    private static string mPlacementId_video_all = "";
    private static string showingScenario = "";
    //TopOnCallBack的type参数
    private static int type = 2;

    private static bool loading = false;
    private static int loadStartTime = 0;
    //扩展数据
    private static string extraData = "";

    public static void initVideo(string codeId, string show)
    {
        mPlacementId_video_all = codeId;
        showingScenario = show;
    }

    public static void setParam(string id, string extrastr)
    {
        TopOnAdManager.userId = id;
        extraData = extrastr;
    }

    public static void loadVideo()
    {
        // The start time comes from UtilTools.GetServerTime, the same clock that isLoading
        // compares against.
        loadStartTime = UtilTools.GetServerTime();
        loading = true;
        // The listener is created and set only once, so repeated loads do not register another
        // one.
        if (callback == null)
        {
            callback = new VideoCallback();
            ATRewardedVideo.Instance.setListener(callback);
        }

        Dictionary<string, string> config = new Dictionary<string, string>();
        config.Add("UserId", TopOnAdManager.userId);
        config.Add("UserExtraData", extraData);
        ATRewardedVideo.Instance.loadVideoAd(mPlacementId_video_all, config);
    }

    public static bool isReady()
    {
        return ATRewardedVideo.Instance.hasAdReady(mPlacementId_video_all);
    }

    // Like the other placements, gives up once timeOut seconds have passed since the load began.
    public static bool isLoading()
    {
        // Example: with timeOut 30 and a load begun at 1000, a call at 1030 clears loading and
        // returns false even though no load result has arrived.
        if (loading && UtilTools.GetServerTime() - loadStartTime >= TopOnAdManager.timeOut)
        {
            loading = false;
        }
        return loading;
    }

    public static string getAdStatus()
    {
        return ATRewardedVideo.Instance.checkAdStatus(mPlacementId_video_all);
    }

    public static void showVideo()
    {
        if (string.IsNullOrEmpty(showingScenario))
        {
            ATRewardedVideo.Instance.showAd(mPlacementId_video_all);
            return;
        }
        Dictionary<string, string> showing_scenario = new Dictionary<string, string>();
        showing_scenario.Add("Scenario", showingScenario);
        ATRewardedVideo.Instance.showAd(mPlacementId_video_all, showing_scenario);
    }

    // code is set for failures only, info for shows only
    private static void send(string func, string placementId, ATCallbackInfo info, string code = null, string message = null)
    {
        JSONObject outparams = new JSONObject();
        outparams.AddField("func", func);
        outparams.AddField("type", type);
        outparams.AddField("paramStr", placementId);
        if (code != null)
        {
            outparams.AddField("code", code);
            outparams.AddField("message", message);
        }
        if (info != null)
        {
            // info is serialized to a JSON string and added as a string field, so the receiver has
            // to parse it a second time.
            outparams.AddField("info", MiniJSON.Json.Serialize(info.toDictionary()));
        }
        TopOnAdManager.callBack(outparams.ToString());
    }

    private class VideoCallback : ATRewardedVideoListener
    {
        public void onRewardedVideoAdLoaded(string placementId)
        {
            // Both load outcomes clear loading, so isLoading only falls back on the timeout when
            // no load callback arrives.
            loading = false;
            send("onLoaded", placementId, null);
        }

        public void onRewardedVideoAdLoadFail(string placementId, string code, string message)
        {
            loading = false;
            send("onLoadError", placementId, null, code, message);
        }

        public void onRewardedVideoAdPlayStart(string placementId, ATCallbackInfo callbackInfo)
        {
            send("onShow", placementId, callbackInfo);
        }

        public void onRewardedVideoAdPlayFail(string placementId, string code, string message)
        {
            send("onErrorInfo", placementId, null, code, message);
        }

        public void onReward(string placementId, ATCallbackInfo callbackInfo)
        {
            send("onReward", placementId, callbackInfo);
        }

        public void onRewardedVideoAdPlayClosed(string placementId, bool isReward, ATCallbackInfo callbackInfo)
        {
            send("onClose", placementId, callbackInfo);
        }
    }

    private static VideoCallback callback;
}
