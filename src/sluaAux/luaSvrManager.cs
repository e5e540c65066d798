using System;
using System.Collections;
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
        Lua_PoolManager.reg,
        Lua_PoolsMgr.reg,
        Lua_TopOnAdManager.reg,
        Lua_UnityEngine_RenderMode.reg,
        Lua_DragonBones_Animation.reg,
        Lua_DragonBones_UnityArmatureComponent.reg,
        Lua_ButtonEventListener.reg,
        Lua_CharsDragMove.reg,
        Lua_CameraAjustor.reg,
        Lua_BezierMove.reg,
        Lua_BezierMoveTwo.reg,
        Lua_RotationMono.reg,
        Lua_Scene_StartUpScene.reg,
        Lua_RadarAnim.reg,
        Lua_SpriteRenderSlider.reg,
        Lua_GridCellMgr.reg,
        Lua_SpriteAtlasTools.reg,
        Lua_SpriteAtlasMono.reg,
        Lua_BarcodeCam.reg,
        Lua_CommonShareInfo.reg,
        Lua_JARUtilTools.reg,
    };

    public LuaState luaState
    {
        get { return luaSvr == null ? null : luaSvr.luaState; }
    }

    /// <summary>
    /// Registers a binding a step (run it as a coroutine to see the percent move), then runs the
    /// main script.
    /// </summary>
    public IEnumerator init(Action complete)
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
            yield return null;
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
