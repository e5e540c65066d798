/*
 * Keeps a singleton registry of Pools keyed by string. InitObj must create a key's pool before
 * GetObj, RecycleObj or RecycleAllObj act for that key; on unknown keys they return null or do
 * nothing. ClearData and DeleteObj call destory before dropping pools.
 */
using UnityEngine;
using System.Collections.Generic;
using Utils;

public class ObjectPools: Singleton<ObjectPools>
{
    public Dictionary<string, Pools> _objPoolsDic;

    public ObjectPools()
    {
        _objPoolsDic = new Dictionary<string, Pools>();
    }

    public void InitObj(string key, GameObject go, Transform par, int num = 10)
    {
        // Add throws ArgumentException on a duplicate key, so a key can be initialized only once
        // unless DeleteObj removes it first.
        _objPoolsDic.Add(key, new Pools(key, go, par, num));
    }

    public bool HasPool(string key)
    {
        return _objPoolsDic.ContainsKey(key);
    }

    public GameObject GetObj(string key)
    {
        if (_objPoolsDic.ContainsKey(key))
        {
			return _objPoolsDic[key].GetObj();
        }
        else
        {
            return null;
        }
    }

    public void RecycleObj(string key, GameObject _obj)
    {
        if (_objPoolsDic.ContainsKey(key))
        {
			_objPoolsDic[key].RecycleObj(_obj);
        }
    }

    public void RecycleAllObj(string key)
    {
        if (_objPoolsDic.ContainsKey(key))
        {
			_objPoolsDic[key].RecycleAllObj();
        }
    }

    public void ClearData()
    {
        foreach (var iter in _objPoolsDic)
        { 
            iter.Value.destory();
        }

        _objPoolsDic.Clear();
    }

    public void DeleteObj(string key)
    {
        if (_objPoolsDic.ContainsKey(key))
        {
            _objPoolsDic[key].destory();
            _objPoolsDic.Remove(key);
        }
    }
}
