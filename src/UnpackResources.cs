/*
 * Forwards unpack control and progress queries to the UnpackResourcesAsset instance from
 * AssetSingleton; all six members are one-line delegations and the class holds no fields.
 */
using Utils;
using Debug = UnityEngine.Debug;
using assetloader;

public class UnpackResources : Singleton<UnpackResources>
{
	public bool IsUnpacked()
	{
		return AssetSingleton<UnpackResourcesAsset>.getInstance().IsUnpacked();
	}

	/// <summary>
	/// Unlike the preload wrapper's version, this is an instance method that goes through the
	/// AssetSingleton instance.
	/// </summary>
	public void SetUnpacked()
	{
		AssetSingleton<UnpackResourcesAsset>.getInstance().SetUnpacked();
	}

	public void StartUnpack()
	{
		AssetSingleton<UnpackResourcesAsset>.getInstance().StartUnpack();
	}

	public float getProgress()
	{
		return AssetSingleton<UnpackResourcesAsset>.getInstance().getProgress();
	}

	public int getLoadedCount()
	{
		return AssetSingleton<UnpackResourcesAsset>.getInstance().getLoadedCount();
	}

	public int getLoadingCount()
	{
		return AssetSingleton<UnpackResourcesAsset>.getInstance().getLoadingCount();
	}
}
