// Stand-in for the OpenInstall install-attribution SDK (a phone-side service): answers with the install parameters it holds.
using System;

public class OpenInstall
{
    // what the attribution service knows of this install (empty: an organic install)
    public static string installParams = "";

    public static void GetInstall(Action<string> callback)
    {
        callback(installParams);
    }
}
