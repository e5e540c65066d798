// Stand-in for the TopOn ad SDK (AnyThinkAds.Api): a plain ad service that answers loads and shows at once.
using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace AnyThinkAds.Api
{
    public interface ATSDKInitListener
    {
        void initSuccess();
        void initFail(string msg);
    }

    public interface ATBannerAdListener
    {
        void onAdClose(string id);
        void onAdImpress(string id, ATCallbackInfo info);
        void onAdLoad(string id);
        void onAdLoadFail(string id, string code, string message);
    }

    public interface ATNativeAdListener
    {
        void onAdLoaded(string id);
        void onAdLoadFail(string id, string code, string message);
        void onAdImpressed(string id, ATCallbackInfo info);
    }

    public interface ATInterstitialAdListener
    {
        void onInterstitialAdClose(string id, ATCallbackInfo info);
        void onInterstitialAdLoad(string id);
        void onInterstitialAdLoadFail(string id, string code, string message);
        void onInterstitialAdShow(string id, ATCallbackInfo info);
        void onInterstitialAdFailedToShow(string id);
    }

    public interface ATRewardedVideoListener
    {
        void onRewardedVideoAdLoaded(string id);
        void onRewardedVideoAdLoadFail(string id, string code, string message);
        void onRewardedVideoAdPlayStart(string id, ATCallbackInfo info);
        void onRewardedVideoAdPlayFail(string id, string code, string message);
        void onReward(string id, ATCallbackInfo info);
        void onRewardedVideoAdPlayClosed(string id, bool isReward, ATCallbackInfo info);
    }

    public static class ATBannerAdLoadingExtra
    {
        public const string kATBannerAdLoadingExtraBannerAdSizeStruct = "banner_ad_size";
        public const string kATBannerAdLoadingExtraAdaptiveWidth = "adaptive_width";
        public const string kATBannerAdLoadingExtraAdaptiveOrientation = "adaptive_orientation";
        public const int kATBannerAdLoadingExtraAdaptiveOrientationPortrait = 1;
        public const string kATBannerAdShowingPisitionBottom = "bottom";
    }

    public static class ATNativeAdLoadingExtra
    {
        public const string kATNativeAdLoadingExtraNativeAdSizeStruct = "native_ad_size";
    }

    public class ATSize
    {
        public int width;
        /// <summary>
        /// This stub drops the height, while the SDK's ATSize keeps the height along with the
        /// width.
        /// </summary>
        public ATSize(int w, int h, bool adaptive = false) { width = w; }
    }

    public class ATRect
    {
        /// <summary>
        /// This stub discards the rectangle, while the SDK's ATRect keeps its position and size for
        /// placing the ad.
        /// </summary>
        public ATRect(int x, int y, int w, int h, bool usesPixel) { }
    }

    public class ATNativeItemProperty
    {
        public ATNativeItemProperty(int x, int y, int w, int h, string bg, string text, int size) { }
    }

    public class ATNativeConfig
    {
        public ATNativeItemProperty parentProperty, adLogoProperty, appIconProperty, ctaButtonProperty, descProperty, mainImageProperty, titleProperty;
    }

    public class ATNativeAdView
    {
        public ATNativeAdView(ATNativeConfig config) { }
    }

    // What a callback tells of an ad: its placement, the channel, the custom data and the load's text extras.
    public class ATCallbackInfo
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public ATCallbackInfo(string id, IDictionary extra)
        {
            values["placement_id"] = id;
            values["channel"] = ATSDKAPI.channel;
            Dictionary<string, string> custom;
            ATSDKAPI.placementData.TryGetValue(id, out custom);
            foreach (var map in new IDictionary[] { ATSDKAPI.customMap, custom, extra })
                if (map != null)
                    foreach (DictionaryEntry e in map)
                        if (e.Value is string) values[(string)e.Key] = e.Value;
        }

        public Dictionary<string, object> toDictionary() { return values; }
    }

    public static class ATSDKAPI
    {
        internal static bool started;
        internal static string channel = "";
        internal static Dictionary<string, string> customMap;
        internal static readonly Dictionary<string, Dictionary<string, string>> placementData = new Dictionary<string, Dictionary<string, string>>();

        public static void setChannel(string c) { channel = c; }
        /// <summary>
        /// This does nothing in this stub, whereas the SDK turns its debug logging on or off.
        /// </summary>
        public static void setLogDebug(bool b) { }
        public static void initCustomMap(Dictionary<string, string> map) { customMap = map; }
        public static void setCustomDataForPlacementID(Dictionary<string, string> data, string id) { placementData[id] = data; }

        // Needs an app id and key; until an init has succeeded, loads go unanswered.
        public static void initSDK(string appId, string appKey, ATSDKInitListener listener)
        {
            started = !string.IsNullOrEmpty(appId) && !string.IsNullOrEmpty(appKey);
            if (started) listener.initSuccess();
            else listener.initFail("app id or key is empty");
        }
    }

    // The service's state for one ad format: the placements loaded and not yet shown.
    public class ATAdService<L> where L : class
    {
        protected L listener;
        protected readonly HashSet<string> ready = new HashSet<string>();
        protected readonly Dictionary<string, ATCallbackInfo> info = new Dictionary<string, ATCallbackInfo>();

        public void setListener(L l) { listener = l; }
        public bool hasAdReady(string id) { return ready.Contains(id); }
        public string checkAdStatus(string id) { return JsonConvert.SerializeObject(new { placementId = id, isReady = ready.Contains(id) }); }

        /// <summary>
        /// This stub answers at once and fails only on an empty placement id, while the SDK loads
        /// over the network and reports success or failure later.
        /// </summary>
        protected void load(string id, IDictionary extra, Action<L> loaded, Action<L, string> failed)
        {
            if (!ATSDKAPI.started) return;
            bool ok = !string.IsNullOrEmpty(id);
            if (ok) { ready.Add(id); info[id] = new ATCallbackInfo(id, extra); }
            if (listener == null) return;
            if (ok) loaded(listener); else failed(listener, "placement id is empty");
        }
    }

    public class ATBannerAd : ATAdService<ATBannerAdListener>
    {
        public static readonly ATBannerAd Instance = new ATBannerAd();
        readonly HashSet<string> shown = new HashSet<string>(), hidden = new HashSet<string>();

        public void loadBannerAd(string id, Dictionary<string, object> extra) { load(id, extra, x => x.onAdLoad(id), (x, m) => x.onAdLoadFail(id, "-1", m)); }
        /// <summary>
        /// This stub ignores the position and the rectangle and shows the banner as the
        /// one-argument overload does; the SDK places the banner by them.
        /// </summary>
        public void showBannerAd(string id, string position) { showBannerAd(id); }
        public void showBannerAd(string id, ATRect rect) { showBannerAd(id); }
        public void hideBannerAd(string id) { if (shown.Remove(id)) hidden.Add(id); }

        // A loaded or hidden banner goes on screen and counts an impression.
        public void showBannerAd(string id)
        {
            if (!ready.Remove(id) && !hidden.Remove(id)) return;
            shown.Add(id);
            listener?.onAdImpress(id, info[id]);
        }

        // Removes the banner; one that was shown reports its close.
        public void cleanBannerAd(string id)
        {
            ready.Remove(id);
            if (shown.Remove(id) | hidden.Remove(id)) listener?.onAdClose(id);
        }
    }

    public class ATNativeAd : ATAdService<ATNativeAdListener>
    {
        public static readonly ATNativeAd Instance = new ATNativeAd();
        readonly Dictionary<string, ATNativeAdView> views = new Dictionary<string, ATNativeAdView>();

        public void loadNativeAd(string id, Dictionary<string, object> extra) { load(id, extra, x => x.onAdLoaded(id), (x, m) => x.onAdLoadFail(id, "-1", m)); }

        public void renderAdToScene(string id, ATNativeAdView view)
        {
            if (view == null || !ready.Remove(id)) return;
            views[id] = view;
            listener?.onAdImpressed(id, info[id]);
        }

        public void cleanAdView(string id, ATNativeAdView view)
        {
            if (views.ContainsKey(id) && views[id] == view) views.Remove(id);
        }
    }

    // Full-screen ads play through at once, as no one is there to watch them.
    public class ATInterstitialAd : ATAdService<ATInterstitialAdListener>
    {
        public static readonly ATInterstitialAd Instance = new ATInterstitialAd();

        public void loadInterstitialAd(string id, Dictionary<string, string> extra) { load(id, extra, x => x.onInterstitialAdLoad(id), (x, m) => x.onInterstitialAdLoadFail(id, "-1", m)); }
        public bool hasInterstitialAdReady(string id) { return ready.Contains(id); }

        public void showInterstitialAd(string id, Dictionary<string, string> scenario = null)
        {
            if (!ready.Remove(id)) { listener?.onInterstitialAdFailedToShow(id); return; }
            listener?.onInterstitialAdShow(id, info[id]);
            listener?.onInterstitialAdClose(id, info[id]);
        }
    }

    public class ATRewardedVideo : ATAdService<ATRewardedVideoListener>
    {
        public static readonly ATRewardedVideo Instance = new ATRewardedVideo();

        public void loadVideoAd(string id, Dictionary<string, string> extra) { load(id, extra, x => x.onRewardedVideoAdLoaded(id), (x, m) => x.onRewardedVideoAdLoadFail(id, "-1", m)); }

        /// <summary>
        /// This stub always grants the reward and closes with isReward true, while the SDK rewards
        /// only a video watched far enough and closes when the user dismisses it.
        /// </summary>
        public void showAd(string id, Dictionary<string, string> scenario = null)
        {
            if (!ready.Remove(id)) { listener?.onRewardedVideoAdPlayFail(id, "-1", "no ad is ready"); return; }
            listener?.onRewardedVideoAdPlayStart(id, info[id]);
            listener?.onReward(id, info[id]);
            listener?.onRewardedVideoAdPlayClosed(id, true, info[id]);
        }
    }
}
