// Stand-in for the phone's channel SDK (native side): records what the game hands it.
public static class ChannelSDK
{
    // the address that video reports are posted to, with its send type and GDT flag
    public static string postUrl;
    public static int sendType;
    public static bool useAvmGDT;

    public static string appName;
    // sign-in requests seen and whether a player is signed in; nobody signs in here
    public static int loginRequests;
    public static bool loggedIn;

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
        loggedIn = false;
    }

    public static void SetPostUrl(string url, int type, bool bUseAvmGDT)
    {
        postUrl = url;
        sendType = type;
        useAvmGDT = bUseAvmGDT;
    }
}
