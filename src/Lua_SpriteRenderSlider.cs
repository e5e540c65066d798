/*
 * Lets Lua drive a SpriteRenderSlider component. StartTime, Stop and Reset forward straight to the
 * component. The maxTime, pause and passTime properties each get a getter that pushes true and
 * then the value, and a setter that converts slot 2 and assigns it. onTimeEnd is registered with a
 * setter only, so Lua can assign or combine callbacks but cannot read them back. Every callback
 * catches exceptions and reports them through error(l, e).
 */
using System;

using UnityEngine;
using SLua;


public class Lua_SpriteRenderSlider : LuaObject {

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int StartTime(IntPtr l) {
        try {
            SpriteRenderSlider self = (SpriteRenderSlider)checkSelf(l);
            bool flag;
            checkType(l, 2, out flag);
            self.StartTime(flag);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int Stop(IntPtr l) {
        try {
            ((SpriteRenderSlider)checkSelf(l)).Stop();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int Reset(IntPtr l) {
        try {
            ((SpriteRenderSlider)checkSelf(l)).Reset();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_onTimeEnd(IntPtr l) {
        try {
            SpriteRenderSlider self = (SpriteRenderSlider)checkSelf(l);
            SpriteRenderSlider.OnTimeEnd callback;
            // checkDelegate turns the Lua function in slot 2 into a callback and returns an
            // operation code. Code 0 replaces the whole invocation list, 1 appends with += and 2
            // removes with -=. Any other code leaves onTimeEnd unchanged but still returns true.
            int op = LuaDelegation.checkDelegate(l, 2, out callback);
            // Example: op 0 with f followed by op 1 with g leaves an invocation list of f then g.
            if (op == 0) self.onTimeEnd = callback;
            else if (op == 1) self.onTimeEnd += callback;
            else if (op == 2) self.onTimeEnd -= callback;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_maxTime(IntPtr l) {
        try {
            SpriteRenderSlider self = (SpriteRenderSlider)checkSelf(l);
            pushValue(l, true);
            // Getters return two values: the success flag followed by the field.
            pushValue(l, self.maxTime);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_maxTime(IntPtr l) {
        try {
            SpriteRenderSlider self = (SpriteRenderSlider)checkSelf(l);
            float value;
            checkType(l, 2, out value);
            // Assigned as given; this wrapper does no range check, so a zero or negative maxTime
            // reaches the component unchanged.
            self.maxTime = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_pause(IntPtr l) {
        try {
            SpriteRenderSlider self = (SpriteRenderSlider)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.pause);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_pause(IntPtr l) {
        try {
            SpriteRenderSlider self = (SpriteRenderSlider)checkSelf(l);
            bool value;
            checkType(l, 2, out value);
            self.pause = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_passTime(IntPtr l) {
        try {
            SpriteRenderSlider self = (SpriteRenderSlider)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.passTime);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_passTime(IntPtr l) {
        try {
            SpriteRenderSlider self = (SpriteRenderSlider)checkSelf(l);
            float value;
            checkType(l, 2, out value);
            // Lua can move the elapsed time directly; this wrapper does no clamping against
            // maxTime.
            self.passTime = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    static public void reg(IntPtr l) {
        getTypeTable(l, "SpriteRenderSlider");
        addMember(l, StartTime);
        addMember(l, Stop);
        addMember(l, Reset);
        // No getter is passed, so onTimeEnd is write-only from Lua.
        addMember(l, "onTimeEnd", null, set_onTimeEnd, true);
        addMember(l, "maxTime", get_maxTime, set_maxTime, true);
        addMember(l, "pause", get_pause, set_pause, true);
        addMember(l, "passTime", get_passTime, set_passTime, true);
        // As in the other component wrappers, no constructor is passed and MonoBehaviour is the
        // parent type.
        createTypeMetatable(l, null, typeof(SpriteRenderSlider), typeof(MonoBehaviour));
    }
}
