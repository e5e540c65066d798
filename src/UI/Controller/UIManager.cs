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

    /// <summary>
    /// Makes the window's object under uiRoot (or shows the one there); bHideOthers hides the other
    /// windows.
    /// </summary>
    public static void CreateLuaWin(string winName, bool bHideOthers)
    {
        Transform win = uiRoot.transform.Find(winName);
        if (bHideOthers)
        {
            foreach (Transform child in uiRoot.transform)
                child.gameObject.SetActive(false);
        }
        if (win == null)
        {
            win = new GameObject(winName).transform;
            win.SetParent(uiRoot.transform, false);
        }
        win.gameObject.SetActive(true);
    }

    public static bool IsWinShow(string winName)
    {
        Transform win = uiRoot == null ? null : uiRoot.transform.Find(winName);
        return win != null && win.gameObject.activeInHierarchy;
    }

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
