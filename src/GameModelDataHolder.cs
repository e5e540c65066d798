/*
 * Asset that stores GameModelData entries and looks one up by its asset name.
 */
using System.Collections.Generic;
using System.Runtime.Remoting.Contexts;
using UnityEngine;
using Debug = UnityEngine.Debug;
using DG.Tweening;
using BasicDataScructs;

public class GameModelDataHolder : ScriptableObject
{
	public List<GameModelData> _listGameModel = new List<GameModelData>();

	public GameModelData getGameModelData(string strAssetName)
	{
		// Linear scan; the first matching entry wins, so later duplicates are never returned, and
		// an unknown name gives null.
		for (int i = 0; i < _listGameModel.Count; i++)
		{
			if (_listGameModel[i]._strAssetName == strAssetName)
			{
				return _listGameModel[i];
			}
		}
		return null;
	}
}
