using System;
using UnityEngine;
using SLua;
using sluaAux;

namespace UI.Controller
{

/// <summary>
/// The UI root and the calls from C# into the scripts' UI functions.
/// </summary>
public class UIManager
{
    public static GameObject uiRoot;

    // "T:F" calls global table T's function F with T as self; "F" calls global function F.
    private static void CallLua(string func, params object[] args)
    {
        LuaState state = luaSvrManager.getInstance().luaState;
        if (state == null)
        {
            Debug.LogWarning("lua not started, cannot call " + func);
            return;
        }
        int colon = func.IndexOf(':');
        object self = colon < 0 ? null : state[func.Substring(0, colon)];
        LuaFunction fn = state[func.Replace(':', '.')] as LuaFunction;
        if (fn == null)
        {
            Debug.LogWarning("lua function not found: " + func);
            return;
        }
        if (colon < 0)
        {
            fn.call(args);
            return;
        }
        object[] all = new object[args.Length + 1];
        all[0] = self;
        Array.Copy(args, 0, all, 1, args.Length);
        fn.call(all);
    }

    public static void CallLuaFuncCall(string func)
    {
        CallLua(func);
    }

    public static void CallLuaFuncParam(string func, object param1, object param2)
    {
        CallLua(func, param1, param2);
    }
}

}
