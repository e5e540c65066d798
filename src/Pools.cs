/*
 * Keeps reusable copies of one prefab under a parent. The constructor makes num inactive copies.
 * GetObj hands out the last free copy, or instantiates a new one when none is free. RecycleObj
 * deactivates a copy and returns it to the free list.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The copies of one prefab kept under a parent: inactive ones are free, active ones handed out.
/// </summary>
public class Pools
{
    public string _key;
    private GameObject _prefab;
    private Transform _parent;
    private List<GameObject> _freeList = new List<GameObject>();
    private List<GameObject> _usedList = new List<GameObject>();

    public Pools(string key, GameObject prefab, Transform parent, int num)
    {
        _key = key;
        _prefab = prefab;
        _parent = parent;
        for (int i = 0; i < num; i++)
        {
            GameObject obj = CreateObj();
            obj.SetActive(false);
            _freeList.Add(obj);
        }
    }

    private GameObject CreateObj()
    {
        GameObject obj = Object.Instantiate(_prefab, _parent);
        obj.name = _key;
        return obj;
    }

    public GameObject GetObj()
    {
        GameObject obj;
        if (_freeList.Count > 0)
        {
            obj = _freeList[_freeList.Count - 1];
            _freeList.RemoveAt(_freeList.Count - 1);
        }
        else
        {
            obj = CreateObj();
        }
        obj.SetActive(true);
        _usedList.Add(obj);
        return obj;
    }

    public void RecycleObj(GameObject obj)
    {
        // Remove fails for an object this pool did not hand out or already took back, so such a
        // call does nothing and no copy is freed twice.
        if (obj == null || !_usedList.Remove(obj))
            return;
        obj.SetActive(false);
        // Passing false keeps the copy's local position, rotation and scale under the pool parent.
        obj.transform.SetParent(_parent, false);
        _freeList.Add(obj);
    }

    public void RecycleAllObj()
    {
        // Iterates a copy because RecycleObj removes items from _usedList during the loop.
        foreach (GameObject obj in _usedList.ToArray())
            RecycleObj(obj);
    }

    public void destory()
    {
        foreach (GameObject obj in _freeList)
            Object.Destroy(obj);
        foreach (GameObject obj in _usedList)
            Object.Destroy(obj);
        _freeList.Clear();
        _usedList.Clear();
    }
}
