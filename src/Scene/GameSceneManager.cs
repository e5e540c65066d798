using Utils;

namespace Scene
{

/// <summary>
/// The scene behaviour in charge now and the name of the last scene that finished loading.
/// </summary>
public class GameSceneManager : Singleton<GameSceneManager>
{
    public BaseScene SceneMono = null;
    public string _curSceneName = "";

    public void sceneLoadCompleteAndInit(string sceneName)
    {
        _curSceneName = sceneName;
        LogSys.Log("scene load complete: " + sceneName);
    }
}

}
