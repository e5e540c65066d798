using System;
using SLua;
using sluaAux;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts on a clean stand-in scene with a fresh Lua state made by luaSvrManager.
public abstract class LuaTestBase : IDisposable
{
    protected LuaState lua;

    protected LuaTestBase()
    {
        StandIn.Reset();
        for (var init = luaSvrManager.getInstance().init(null); init.MoveNext();) { }
        lua = luaSvrManager.getInstance().luaState;
    }

    protected object Run(string code)
    {
        return lua.doString(code);
    }

    protected static void Frames(int n, float dt = 0.1f)
    {
        for (int i = 0; i < n; i++) StandIn.Frame(dt);
    }

    public virtual void Dispose()
    {
        StandIn.Reset();
    }
}
