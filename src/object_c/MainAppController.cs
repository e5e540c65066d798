namespace object_c
{

public class MainAppController
{
    /// <summary>
    /// Asks the attribution SDK for this install's parameters and keeps its answer.
    /// </summary>
    public static void octocsharp_requestInstallParamsFromOpenInstall()
    {
        OpenInstall.GetInstall(delegate(string data)
        {
            UnityEngineTools.bindString = data ?? "";
            LogSys.Log("install params: " + UnityEngineTools.bindString);
        });
    }
}

}
