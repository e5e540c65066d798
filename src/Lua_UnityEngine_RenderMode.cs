/*
 * Exposes the three UnityEngine.RenderMode values to Lua as named integer members of an enum
 * table.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_UnityEngine_RenderMode : LuaObject
{
    public static void reg(IntPtr l)
    {
        getEnumTable(l, "UnityEngine.RenderMode");
        addMember(l, (int)UnityEngine.RenderMode.ScreenSpaceOverlay, "ScreenSpaceOverlay");
        addMember(l, (int)UnityEngine.RenderMode.ScreenSpaceCamera, "ScreenSpaceCamera");
        addMember(l, (int)UnityEngine.RenderMode.WorldSpace, "WorldSpace");
        // Pops the table that getEnumTable left on the Lua stack, keeping the stack balanced.
        LuaDLL.lua_pop(l, 1);
    }
}
