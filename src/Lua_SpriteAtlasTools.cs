/*
 * Exposes SpriteAtlasTools to Lua. The constructor callback builds a new instance with new, while
 * SetSprite_s and Clear_s act on the shared object from
 * Utils.Singleton<SpriteAtlasTools>.getInstance(). A Lua-constructed instance is therefore a
 * different object from the one the static functions use. reg registers all three callbacks and
 * ties the metatable to the singleton base type.
 */
using System;

using UnityEngine;
using SLua;


public class Lua_SpriteAtlasTools : LuaObject {

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            SpriteAtlasTools instance = new SpriteAtlasTools();
            pushValue(l, true);
            pushValue(l, instance);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int SetSprite_s(IntPtr l) {
        try {
            SpriteAtlasTools tools = Utils.Singleton<SpriteAtlasTools>.getInstance();
            UnityEngine.UI.Image image;
            checkType(l, 2, out image);
            string atlasName;
            checkType(l, 3, out atlasName);
            string spriteName;
            checkType(l, 4, out spriteName);
            tools.SetSprite(image, atlasName, spriteName);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int Clear_s(IntPtr l) {
        try {
            // Clears only the shared singleton instance; objects made through the constructor
            // callback are not touched.
            Utils.Singleton<SpriteAtlasTools>.getInstance().Clear();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    static public void reg(IntPtr l) {
        getTypeTable(l, "SpriteAtlasTools");
        addMember(l, SetSprite_s);
        addMember(l, Clear_s);
        createTypeMetatable(l, constructor, typeof(SpriteAtlasTools), typeof(Utils.Singleton<SpriteAtlasTools>));
    }
}
