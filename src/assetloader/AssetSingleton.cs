using UnityEngine;

namespace assetloader
{

/// <summary>
/// One T on the kept "AssetSingleton" object, made on the first getInstance() and again after
/// it is destroyed.
/// </summary>
public class AssetSingleton<T> where T : MonoBehaviour
{
    private static T _instance;

    public static T getInstance()
    {
        if (_instance == null)
        {
            GameObject go = GameObject.Find("AssetSingleton");
            if (go == null)
            {
                go = new GameObject("AssetSingleton");
                Object.DontDestroyOnLoad(go);
            }
            _instance = go.GetComponent<T>();
            if (_instance == null)
                _instance = go.AddComponent<T>();
        }
        return _instance;
    }
}

}
