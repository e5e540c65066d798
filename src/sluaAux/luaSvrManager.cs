using System;
using System.IO;
using UnityEngine;
using SLua;
using Utils;

namespace sluaAux
{

/// <summary>
/// Where the game joins Lua: makes the state, registers the bindings and runs the main script.
/// </summary>
public class luaSvrManager : Singleton<luaSvrManager>
{
    // 0..100 while the bindings are registered and the main script runs
    public static int _loadLuaPercent = 0;
    public LuaSvr luaSvr;

    static readonly Action<IntPtr>[] binders =
    {
        Lua_ClientDefine.reg,
        Lua_DG_Tweening_DOTweenModuleAudio.reg,
        Lua_DG_Tweening_DOTweenModulePhysics.reg,
        Lua_DG_Tweening_DOTweenModulePhysics2D.reg,
        Lua_DG_Tweening_DOTweenModuleUI.reg,
        Lua_MoveCoinBySpeed.reg,
        Lua_ObjectPools.reg,
        Lua_UnityEngine_RenderMode.reg,
    };

    public LuaState luaState
    {
        get { return luaSvr == null ? null : luaSvr.luaState; }
    }

    public void init(Action complete)
    {
        if (luaSvr != null)
            luaSvr.luaState.Dispose();
        _loadLuaPercent = 0;
        luaSvr = new LuaSvr();
        IntPtr l = luaSvr.luaState.L;
        for (int i = 0; i < binders.Length; i++)
        {
            binders[i](l);
            _loadLuaPercent = (i + 1) * 90 / binders.Length;
        }

        string dir = Path.Combine(Application.streamingAssetsPath, "Lua");
        string main = Path.Combine(dir, ClientDefine.LUA_NAME + ".lua");
        luaSvr.luaState.doString("package.path = [[" + dir + "/?.lua;]] .. package.path", "path");
        if (File.Exists(main))
            luaSvr.luaState.doFile(main);
        else
            Debug.Log("lua main script not found: " + main);
        _loadLuaPercent = 100;
        Debug.Log("lua started");
        if (complete != null)
            complete();
    }
}

}
