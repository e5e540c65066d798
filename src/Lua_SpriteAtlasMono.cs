/*
 * Exposes the SpriteAtlasMono component to Lua through SLua. Each static callback reads the target
 * component from stack slot 1 via checkSelf and converts the remaining arguments. It then calls
 * the component and pushes a leading true followed by any results; exceptions become a Lua error
 * through error(l, e). SetSprite chooses between two component overloads at runtime by argument
 * type. reg builds the SpriteAtlasMono type table, attaches these callbacks and names
 * MonoBehaviour as the parent type.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using SLua;


public class Lua_SpriteAtlasMono : LuaObject {

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int SetSprite(IntPtr l) {
        try {
            int argc = LuaInterface.LuaDLL.lua_gettop(l);
            if (matchType(l, argc, 2, typeof(UnityEngine.UI.Image), typeof(string), typeof(string))) {
                SpriteAtlasMono self = (SpriteAtlasMono)checkSelf(l);
                UnityEngine.UI.Image image;
                checkType(l, 2, out image);
                string atlasName;
                checkType(l, 3, out atlasName);
                string spriteName;
                checkType(l, 4, out spriteName);
                self.SetSprite(image, atlasName, spriteName);
                pushValue(l, true);
                return 1;
            }
            if (matchType(l, argc, 2, typeof(SpriteRenderer), typeof(string), typeof(string))) {
                SpriteAtlasMono self = (SpriteAtlasMono)checkSelf(l);
                SpriteRenderer renderer;
                checkType(l, 2, out renderer);
                string atlasName;
                checkType(l, 3, out atlasName);
                string spriteName;
                checkType(l, 4, out spriteName);
                self.SetSprite(renderer, atlasName, spriteName);
                pushValue(l, true);
                return 1;
            }
            // Neither signature matched, so false and a message are returned as two values instead
            // of raising an error.
            pushValue(l, false);
            LuaInterface.LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int GetImageSprite(IntPtr l) {
        try {
            SpriteAtlasMono self = (SpriteAtlasMono)checkSelf(l);
            string atlasName;
            checkType(l, 2, out atlasName);
            string spriteName;
            checkType(l, 3, out spriteName);
            // Two values go back to Lua: the success flag, then the sprite.
            Sprite sprite = self.GetImageSprite(atlasName, spriteName);
            pushValue(l, true);
            pushValue(l, sprite);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_atlasList(IntPtr l) {
        try {
            SpriteAtlasMono self = (SpriteAtlasMono)checkSelf(l);
            pushValue(l, true);
            // The cast to object selects the object-taking pushValue overload for the list.
            pushValue(l, (object)self.atlasList);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_atlasList(IntPtr l) {
        try {
            SpriteAtlasMono self = (SpriteAtlasMono)checkSelf(l);
            List<UnityEngine.U2D.SpriteAtlas> value;
            checkType(l, 2, out value);
            // Replaces the whole list reference with the converted Lua value rather than editing
            // the existing list.
            self.atlasList = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    static public void reg(IntPtr l) {
        getTypeTable(l, "SpriteAtlasMono");
        addMember(l, SetSprite);
        addMember(l, GetImageSprite);
        addMember(l, "atlasList", get_atlasList, set_atlasList, true);
        // No constructor callback is passed, and inherited members are resolved through
        // MonoBehaviour as the parent type.
        createTypeMetatable(l, null, typeof(SpriteAtlasMono), typeof(MonoBehaviour));
    }
}
