/*
 * Keeps named pools of PoolsCellBase cells, whose setup and teardown are done by the given
 * delegates. InitPool registers a pool and either makes all its cells at once or leaves them in
 * _toMake for Update, which makes one cell per pool per call. GetOne marks the first unused cell
 * as used, the recycle methods clear that mark, and DeletePool removes a pool and passes each cell
 * to its delete delegate.
 */
using System.Collections.Generic;
using Utils;

/// <summary>
/// One cell of a PoolsMgr pool; the script keeps what it sets up for the cell keyed by it.
/// </summary>
public class PoolsCellBase
{
    public bool _bUsed;
}

public class PoolsMgr : Singleton<PoolsMgr>
{
    public delegate void CreateCellDelegate(PoolsCellBase cell);
    public delegate void DeleteCellDelegate(PoolsCellBase cell);

    private class CellPool
    {
        public CreateCellDelegate _create;
        public DeleteCellDelegate _delete;
        public int _toMake;
        public List<PoolsCellBase> _cells = new List<PoolsCellBase>();
    }

    private Dictionary<string, CellPool> _pools = new Dictionary<string, CellPool>();

    // bOneATick makes one cell each Update() instead of all of them now
    public void InitPool(string name, CreateCellDelegate create, DeleteCellDelegate delete, int count, bool bOneATick)
    {
        CellPool pool = new CellPool { _create = create, _delete = delete, _toMake = count };
        // Dictionary.Add throws on a name that is already registered, so a name must be removed
        // with DeletePool before it is initialised again.
        _pools.Add(name, pool);
        while (!bOneATick && pool._toMake > 0)
            MakeCell(pool);
    }

    private void MakeCell(CellPool pool)
    {
        PoolsCellBase cell = new PoolsCellBase();
        pool._toMake--;
        pool._cells.Add(cell);
        pool._create(cell);
    }

    public void Update()
    {
        // Iterates a copy of the values, so a create delegate that adds or deletes pools does not
        // break the loop.
        foreach (CellPool pool in new List<CellPool>(_pools.Values))
        {
            if (pool._toMake > 0)
                MakeCell(pool);
        }
    }

    public PoolsCellBase GetOne(string name)
    {
        CellPool pool;
        if (!_pools.TryGetValue(name, out pool))
            return null;
        // Returns null when the name is unknown or when every cell made so far is in use. Cells
        // still counted in _toMake are not available yet.
        PoolsCellBase cell = pool._cells.Find(c => !c._bUsed);
        if (cell != null)
            cell._bUsed = true;
        return cell;
    }

    public void RecycleOne(PoolsCellBase cell)
    {
        cell._bUsed = false;
    }

    public void RecyclePool(string name)
    {
        CellPool pool;
        if (_pools.TryGetValue(name, out pool))
            pool._cells.ForEach(c => c._bUsed = false);
    }

    public void DeletePool(string name)
    {
        CellPool pool;
        if (!_pools.TryGetValue(name, out pool))
            return;
        _pools.Remove(name);
        foreach (PoolsCellBase cell in pool._cells)
        {
            if (pool._delete != null)
                pool._delete(cell);
        }
    }

    public void ClearData()
    {
        foreach (string name in new List<string>(_pools.Keys))
            DeletePool(name);
    }
}
