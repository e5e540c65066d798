using UnityEngine;
using Utils;

namespace sdk
{

/// <summary>
/// The game's entry to the phone's channel SDK.
/// </summary>
public class SDKManager : Singleton<SDKManager>
{
    public CommonSDK CommonSDKInterface = new CommonSDK();

    // the version file on the version server
    public static string VersionXMLUrl
    {
        get { return "http://" + ClientDefine.VERSION_SERVER_IP + "/version.xml"; }
    }

    public static bool isAppStoreVersion()
    {
        return Application.platform == RuntimePlatform.IPhonePlayer;
    }

    // the phone's tools, on the kept Singleton object
    public void initToolSDK()
    {
        GameObject singleton = GameObject.Find("Singleton");
        if (singleton != null && singleton.GetComponent<JARUtilTools>() == null)
            singleton.AddComponent<JARUtilTools>();
    }

    public void initCommonSDK()
    {
        CommonSDKInterface.init();
    }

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
    public void init()
    {
        ChannelSDK.Init(ClientDefine.APP_NAME);
    }

    public void login()
    {
        ChannelSDK.Login();
    }

    public void logout()
    {
        ChannelSDK.Logout();
    }

    public void SetPostUrl(string url, int sendType, bool bUseAvmGDT)
    {
        ChannelSDK.SetPostUrl(url, sendType, bUseAvmGDT);
    }
}

}
