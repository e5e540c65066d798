/*
 * Drives the TopOn ad manager from Lua: a Lua AdManager table receives the callback messages,
 * keeping each raw JSON text and a short tag of func name plus ad type, while the test steps
 * frames to let callbacks arrive. It checks a feed load that stops counting as loading after a
 * failed init, the ready and loading flags right after calls, the order of callbacks across all ad
 * kinds, and what the non-TopOn build passes to the channel SDK.
 */
using UnityEngine;
using Xunit;

public class AdTests : LuaTestBase
{
    [Fact]
    public void AdsFromLua()
    {
        // The manager must exist on a GameObject before the Lua calls, which reach it through
        // TopOnAdManager.
        new GameObject("ads").AddComponent<TopOnAdManager>();
        // The callback turns a message with "func":"onLoaded" and "type":4 into the tag onLoaded4,
        // which the order assertion below compares against.
        Run(@"
            AdManager = {msgs = {}, raw = {}}
            function AdManager:TopOnCallBack(msg, n)
                table.insert(self.raw, msg)
                table.insert(self.msgs, msg:match('""func"":""(%w+)""') .. msg:match('""type"":(%d+)'))
            end
            -- a failed init leaves loads unanswered
            TopOnAdManager.initSDK('', '', '', 'ch', false)
            TopOnAdManager.initFeed('feed1')
            TopOnAdManager.loadFeed()");
        // The feed still counts as loading after 29 frames and no longer after the 30th.
        Frames(29, 1f);
        Assert.Equal(true, Run("return TopOnAdManager.isFeedLoading()"));
        Frames(1, 1f);
        Assert.Equal(false, Run("return TopOnAdManager.isFeedLoading()"));

        Run(@"
            TopOnAdManager.initSDK('app', 'key', '', 'ch', true)
            TopOnAdManager.initBanner('banner1', 960)
            TopOnAdManager.loadBanner()
            bannerLoaded = TopOnAdManager.isBannerReady()
            TopOnAdManager.showBanner()
            bannerShown = TopOnAdManager.isBannerReady()
            TopOnAdManager.loadFeed(640, 400)
            TopOnAdManager.showFeed()
            TopOnAdManager.initInterAd('inter1', '')
            TopOnAdManager.loadInter()
            TopOnAdManager.showInter()
            TopOnAdManager.initFullVideo('full1', 'level')
            TopOnAdManager.loadFullVideo()
            fullLoading = TopOnAdManager.isFullVideoLoading()
            TopOnAdManager.showFullVideo()
            TopOnAdManager.setParam('u7', 'x')
            TopOnAdManager.initVideo('video1', '')
            TopOnAdManager.loadVideo()
            videoInfo = TopOnAdManager.getVideoInfo()
            TopOnAdManager.showVideo()
            TopOnAdManager.initBanner('', 960)
            TopOnAdManager.loadBanner(600, 100)
            bad = pcall(TopOnAdManager.loadBanner, 1, 2, 3)");
        Assert.Equal(true, lua["bannerLoaded"]);
        // Showing the banner clears its ready flag, which was true right after loading.
        Assert.Equal(false, lua["bannerShown"]);
        Assert.Equal(false, lua["fullLoading"]);
        // Calling loadBanner with three arguments raises a Lua error, so pcall returns false.
        Assert.Equal(false, lua["bad"]);
        Assert.Equal("{\"placementId\":\"video1\",\"isReady\":true}", lua["videoInfo"]);
        Frames(1);
        // Only one message has arrived after one frame, so callbacks come in over later frames and
        // not during the calls themselves.
        Assert.Equal(1.0, Run("return #AdManager.msgs"));
        Frames(20);
        // The tags follow call order: banner 4, feed 1, interstitial and full video both 3, and
        // rewarded video 2 with its reward. The empty banner id ends the list with onLoadError4.
        Assert.Equal("onLoaded4 onShow4 onLoaded1 onShow1 onLoaded3 onShow3 onClose3 onLoaded3 onShow3 onClose3 " +
            "onLoaded2 onShow2 onReward2 onClose2 onLoadError4", Run("return table.concat(AdManager.msgs, ' ')"));
        // Message 13 is onReward2, so the value passed to setParam under u7 is carried in the
        // reward callback.
        Assert.Contains("u7", (string)Run("return AdManager.raw[13]"));

        // the non-TopOn build hands the report address to the channel SDK first
        Run("TopOnAdManager.isTopOn = false TopOnAdManager.initSDK('app', 'key', '', 'ch', false, true) TopOnAdManager.isTopOn = true");
        // postUrl and useAvmGDT are read as statics of ChannelSDK after the call; isTopOn is set
        // back to true in the same chunk.
        Assert.Equal(sdk.SDKManager.VideoReportUrl, ChannelSDK.postUrl);
        Assert.True(ChannelSDK.useAvmGDT);
    }
}
