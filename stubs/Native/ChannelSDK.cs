// Stand-in for the phone's channel SDK (native side): records what the game hands it.
public static class ChannelSDK
{
    // the address that video reports are posted to, with its send type and GDT flag
    public static string postUrl;
    public static int sendType;
    public static bool useAvmGDT;

    public static string appName;
    // sign-in and sign-out requests seen; nobody signs in here
    public static int loginRequests;
    public static int logoutRequests;

    public static void Init(string app)
    {
        appName = app;
    }

    public static void Login()
    {
        loginRequests++;
    }

    public static void Logout()
    {
        logoutRequests++;
    }

    public static void SetPostUrl(string url, int type, bool bUseAvmGDT)
    {
        postUrl = url;
        sendType = type;
        useAvmGDT = bUseAvmGDT;
    }
}
