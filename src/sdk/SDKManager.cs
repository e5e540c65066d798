using Utils;

namespace sdk
{

/// <summary>
/// The game's entry to the phone's channel SDK.
/// </summary>
public class SDKManager : Singleton<SDKManager>
{
    public CommonSDK CommonSDKInterface = new CommonSDK();

    // where the channel SDK posts the rewarded-video reports of the non-TopOn build
    public static string VideoReportUrl
    {
        get { return "http://" + ClientDefine.LOGIN_SERVER_IP + ":" + ClientDefine.LOGIN_SERVER_PORT + "/videoReport"; }
    }
}

/// <summary>
/// The channel SDK's common calls.
/// </summary>
public class CommonSDK
{
    public void SetPostUrl(string url, int sendType, bool bUseAvmGDT)
    {
        ChannelSDK.SetPostUrl(url, sendType, bUseAvmGDT);
    }
}

}
