/*
 * Tests two pooling APIs driven from Lua scripts. PoolManager keeps GameObject pools under a
 * parent, and PoolsMgr keeps script-defined cell pools with create and delete callbacks. Each test
 * runs Lua, reads the resulting globals back through the lua indexer, and steps simulated frames
 * with Frames to observe timed despawns and deferred destruction.
 */
using UnityEngine;
using Xunit;

public class PoolTests : LuaTestBase
{
    GameObject prefab, parent;

    public PoolTests()
    {
        prefab = new GameObject("bullet");
        parent = new GameObject("bullets");
        lua["prefab"] = prefab;
        lua["parent"] = parent;
        // Both managers are cleared first, so pools left by another test cannot change the counts
        // asserted here.
        Run("PoolManager:DestroyAllPools() PoolsMgr:ClearData()");
    }

    /// <summary>
    /// Reads back an object that a Lua script stored in a global.
    /// </summary>
    GameObject G(string name) => (GameObject)lua[name];

    [Fact]
    public void SpawnAndDespawnFromLua()
    {
        // The pool preloads 1, so the second Spawn grows it. Despawning a and spawning again
        // reuses a. Despawn(b, 1) is delayed by one second, and a call with no argument must fail
        // overload matching inside pcall.
        Run(@"
            PoolManager:CreatePool(prefab, parent, 1, 0, 0, {x=1, y=2, z=0})
            a = PoolManager:Spawn(prefab)
            b = PoolManager:Spawn(prefab)
            PoolManager:Despawn(a)
            c = PoolManager:Spawn(prefab)
            PoolManager:Despawn(b, 1)
            ok, err = pcall(function() PoolManager:Despawn() end)");
        GameObject a = G("a"), b = G("b");
        Assert.NotSame(a, b);
        Assert.Same(a, G("c"));
        Assert.True(a.activeSelf && b.activeSelf);
        Assert.Equal(2, parent.transform.childCount);
        // The table passed last to CreatePool becomes each spawned object's local position.
        Assert.Equal(new Vector3(1, 2, 0), a.transform.localPosition);
        Assert.Equal(false, lua["ok"]);
        Assert.Contains("No matched override", (string)lua["err"]);

        // Three frames of 0.25 s add up to 0.75 s, short of b's 1 s delay; one more frame reaches
        // 1.0 s and deactivates b.
        Frames(3, 0.25f);
        Assert.True(b.activeSelf);
        Frames(1, 0.25f);
        Assert.False(b.activeSelf);
        Assert.True(a.activeSelf);

        Run("PoolManager:DestroyAllPools()");
        // Destruction takes effect on the next frame, so Unity's overloaded null check only passes
        // after Frames(1).
        Frames(1);
        Assert.True(a == null && b == null);
        Assert.Null(Run("return PoolManager:GetPool(prefab)"));
    }

    [Fact]
    public void CreatePoolSettings()
    {
        // preload 1, lifeTime 1, cap 2
        Run(@"
            PoolManager:CreatePool(prefab, parent, 1, 1, 2, {x=0, y=0, z=0})
            a = PoolManager:Spawn(prefab)
            b = PoolManager:Spawn(prefab)
            capped = PoolManager:Spawn(prefab)");
        // With a cap of 2, the third Spawn returns nil.
        Assert.Null(lua["capped"]);
        // At 0.5 s b is despawned with a 0.25 s delay, so it is inactive by 0.75 s. At 1.0 s a's
        // one-second lifetime ends.
        Frames(2, 0.25f);
        Run("PoolManager:Despawn(b, 0.25)");
        Frames(1, 0.25f);
        Assert.True(G("a").activeSelf);
        Assert.False(G("b").activeSelf);
        Frames(1, 0.25f);
        Assert.False(G("a").activeSelf);

        // a and b are both inactive here; passing true leaves one child and passing false leaves
        // none.
        Run("PoolManager:DestroyAllInactive(true)");
        Frames(1);
        Assert.Equal(1, parent.transform.childCount);
        Run("PoolManager:DestroyAllInactive(false)");
        Frames(1);
        Assert.Equal(0, parent.transform.childCount);
    }

    [Fact]
    public void CellPoolsFromLua()
    {
        // 'cell' is created with count 2 and false, which makes both cells during InitPool. 'slow'
        // uses true, which makes none at once, so the first GetOne returns nil.
        Run(@"
            made, deleted = {}, 0
            local function create(cell) made[#made + 1] = cell end
            local function delete(cell) deleted = deleted + 1 end
            PoolsMgr:InitPool('cell', create, delete, 2, false)
            n = #made
            x = PoolsMgr:GetOne('cell')
            y = PoolsMgr:GetOne('cell')
            none = PoolsMgr:GetOne('cell')
            PoolsMgr:RecycleOne(x)
            again = PoolsMgr:GetOne('cell')
            PoolsMgr:DeletePool('cell')
            gone = PoolsMgr:GetOne('cell')
            PoolsMgr:InitPool('slow', create, delete, 2, true)
            slow0 = PoolsMgr:GetOne('slow')");
        // Lua numbers come back to C# as double.
        Assert.Equal(2.0, lua["n"]);
        Assert.True(Run("return x ~= y and (x == made[1] or x == made[2])") is true);
        Assert.Null(lua["none"]);
        Assert.Same(lua["x"], lua["again"]);
        // DeletePool called delete for both 'cell' cells, including the one taken out again.
        Assert.Equal(2.0, lua["deleted"]);
        Assert.Null(lua["gone"]);
        Assert.Null(lua["slow0"]);

        // One Update made one 'slow' cell (3 in made), so only one GetOne succeeds.
        Run("PoolsMgr:Update() s1 = PoolsMgr:GetOne('slow') s2 = PoolsMgr:GetOne('slow')");
        Assert.Equal(3.0, Run("return #made"));
        Assert.NotNull(lua["s1"]);
        Assert.Null(lua["s2"]);
        // Two more Updates add just one cell (4 total), matching the count of 2. RecyclePool
        // returns s1, so the next GetOne hands s1 back.
        Run("PoolsMgr:Update() PoolsMgr:Update() PoolsMgr:RecyclePool('slow') s3 = PoolsMgr:GetOne('slow')");
        Assert.Equal(4.0, Run("return #made"));
        Assert.Same(lua["s1"], lua["s3"]);
        Run("PoolsMgr:ClearData()");
        // ClearData deleted the two 'slow' cells, taking deleted from 2 to 4.
        Assert.Equal(4.0, lua["deleted"]);
    }
}
