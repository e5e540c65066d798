using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using Utils;

/// <summary>
/// The instances of one prefab: inactive ones wait under the parent, active ones are out.
/// </summary>
public class Pool
{
    public GameObject _prefab;
    private Transform _parent;
    public int _preload;
    public float _lifeTime;
    private int _limit;
    private Vector3 _spawnPos;
    public List<GameObject> _active = new List<GameObject>();
    private List<GameObject> _inactive = new List<GameObject>();

    public Pool(GameObject prefab, Transform parent, int preload, float lifeTime, int limit, Vector3 spawnPos)
    {
        _prefab = prefab;
        _parent = parent;
        _preload = preload;
        _lifeTime = lifeTime;
        _limit = limit;
        _spawnPos = spawnPos;
        for (int i = 0; i < preload; i++)
        {
            GameObject go = Object.Instantiate(_prefab, _parent);
            go.SetActive(false);
            _inactive.Add(go);
        }
    }

    public GameObject Spawn()
    {
        GameObject go;
        if (_inactive.Count > 0)
        {
            go = _inactive[_inactive.Count - 1];
            _inactive.RemoveAt(_inactive.Count - 1);
        }
        else if (_limit > 0 && _active.Count >= _limit)
        {
            return null;
        }
        else
        {
            go = Object.Instantiate(_prefab, _parent);
        }
        go.transform.localPosition = _spawnPos;
        go.SetActive(true);
        _active.Add(go);
        return go;
    }

    public bool Despawn(GameObject go)
    {
        if (!_active.Remove(go))
            return false;
        go.SetActive(false);
        go.transform.SetParent(_parent, false);
        _inactive.Add(go);
        return true;
    }

    public void DestroyInactive(int keep)
    {
        while (_inactive.Count > keep)
        {
            Object.Destroy(_inactive[_inactive.Count - 1]);
            _inactive.RemoveAt(_inactive.Count - 1);
        }
    }

    public void DestroyAll()
    {
        DestroyInactive(0);
        foreach (GameObject go in _active)
            Object.Destroy(go);
        _active.Clear();
    }
}

// Hidden object whose frames send the delayed despawns back.
public class PoolManagerTicker : MonoBehaviour
{
    void Update()
    {
        PoolManager.getInstance().Tick();
    }
}

public class PoolManager : Singleton<PoolManager>
{
    public Dictionary<GameObject, Pool> _pools = new Dictionary<GameObject, Pool>();
    // instance -> Time.time at which it goes back to its pool
    private Dictionary<GameObject, float> _due = new Dictionary<GameObject, float>();
    private PoolManagerTicker _ticker;

    /// <summary>
    /// Makes the pool of prefab under parent: preload instances are made at once, inactive;
    /// lifeTime &gt; 0 sends each spawned instance back by itself after that many seconds, as
    /// Despawn(go, lifeTime) would; limit &gt; 0 caps how many instances the pool makes (Spawn
    /// then gives null while all are out); spawnPos is the local position a spawned instance gets.
    /// </summary>
    public void CreatePool(GameObject prefab, GameObject parent, int preload, float lifeTime, int limit, Vector3 spawnPos)
    {
        Add(new Pool(prefab, parent == null ? null : parent.transform, preload, lifeTime, limit, spawnPos));
    }

    public void Add(Pool pool)
    {
        _pools.Add(pool._prefab, pool);
    }

    public Pool GetPool(GameObject prefab)
    {
        Pool pool;
        _pools.TryGetValue(prefab, out pool);
        return pool;
    }

    public GameObject Spawn(GameObject prefab)
    {
        Pool pool = GetPool(prefab);
        if (pool == null)
            return null;
        GameObject go = pool.Spawn();
        if (go != null && pool._lifeTime > 0)
            Despawn(go, pool._lifeTime);
        return go;
    }

    public void Despawn(GameObject go)
    {
        _due.Remove(go);
        foreach (Pool pool in _pools.Values)
        {
            if (pool.Despawn(go))
                return;
        }
    }

    public void Despawn(GameObject go, float delay)
    {
        if (_ticker == null)
        {
            GameObject host = new GameObject("PoolManager");
            host.hideFlags = HideFlags.HideAndDontSave;
            Object.DontDestroyOnLoad(host);
            _ticker = host.AddComponent<PoolManagerTicker>();
        }
        _due[go] = Time.time + delay;
    }

    public void Tick()
    {
        foreach (GameObject go in _due.Where(p => p.Value <= Time.time).Select(p => p.Key).ToArray())
            Despawn(go);
    }

    public void DeactivatePool(GameObject prefab)
    {
        Pool pool = GetPool(prefab);
        if (pool == null)
            return;
        foreach (GameObject go in pool._active.ToArray())
            Despawn(go);
    }

    // keepPreload leaves each pool its preloaded number of inactive instances
    public void DestroyAllInactive(bool keepPreload)
    {
        foreach (Pool pool in _pools.Values)
            pool.DestroyInactive(keepPreload ? pool._preload : 0);
    }

    public void DestroyPool(GameObject prefab)
    {
        Pool pool = GetPool(prefab);
        if (pool == null)
            return;
        pool.DestroyAll();
        _pools.Remove(prefab);
    }

    public void DestroyAllPools()
    {
        foreach (Pool pool in _pools.Values)
            pool.DestroyAll();
        _pools.Clear();
        _due.Clear();
    }
}
