using Utils;

namespace global
{

public class GameDataMgr
{
    /// <summary>
    /// Drops what the game keeps between scenes: the object pools and the cell pools.
    /// </summary>
    public static void ClearAllData()
    {
        Singleton<ObjectPools>.getInstance().ClearData();
        Singleton<PoolsMgr>.getInstance().ClearData();
    }
}

}
