namespace BasicDataScructs
{

/// <summary>
/// One entry of GameModelDataHolder's list, found there by its asset name.
/// </summary>
[System.Serializable]
public class GameModelData
{
    public string _strAssetName;
}

}
