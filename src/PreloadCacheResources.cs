/*
 * Forwards preload control and progress queries to the PreloadCacheResourcesAsset instance
 * returned by AssetSingleton; this class holds no fields of its own.
 */
using Utils;
using Debug = UnityEngine.Debug;
using assetloader;

public class PreloadCacheResources : Singleton<PreloadCacheResources>
{
	public bool IsPreloaded()
	{
		return AssetSingleton<PreloadCacheResourcesAsset>.getInstance().IsPreloaded();
	}
	
	/// <summary>
	/// Static, unlike the other members, and calls a static member of the asset class rather than
	/// going through the AssetSingleton instance.
	/// </summary>
	public static void SetPreloaded(){
		PreloadCacheResourcesAsset.SetPreloaded();
	}

	public void StartPreload()
	{
		AssetSingleton<PreloadCacheResourcesAsset>.getInstance().StartPreload();
	}

	public void Pause()
	{
		AssetSingleton<PreloadCacheResourcesAsset>.getInstance().Pause();
	}

	public void Continue()
	{
		AssetSingleton<PreloadCacheResourcesAsset>.getInstance().Continue();
	}

	public float getProgress()
	{
		return AssetSingleton<PreloadCacheResourcesAsset>.getInstance().getProgress();
	}

	public int getLoadedCount()
	{
		return AssetSingleton<PreloadCacheResourcesAsset>.getInstance().getLoadedCount();
	}

	public int getLoadingCount()
	{
		return AssetSingleton<PreloadCacheResourcesAsset>.getInstance().getLoadingCount();
	}
}
