// Stand-in for the phone's channel SDK (native side): records what the game hands it.
public static class ChannelSDK
{
    // the address that video reports are posted to, with its GDT flag
    public static string postUrl;
    public static bool useAvmGDT;

    // sign-out requests seen; nobody signs in here
    public static int logoutRequests;

    public static void Init(string app)
    {
    }

    public static void Login()
    {
    }

    public static void Logout()
    {
        logoutRequests++;
    }

    public static void SetPostUrl(string url, int type, bool bUseAvmGDT)
    {
        postUrl = url;
        useAvmGDT = bUseAvmGDT;
    }
}
