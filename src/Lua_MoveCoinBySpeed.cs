/*
 * Exposes a MoveCoinBySpeed component to Lua through SLua. Each static function reads the
 * component from the first Lua stack slot with checkSelf, reads any argument from slot 2, and then
 * touches the matching member. Results follow a fixed convention: a leading true for success, then
 * any value, with the returned int counting the values pushed. Any exception is routed to error
 * instead. reg must run against a Lua state before scripts can reach these functions, since it
 * builds the MoveCoinBySpeed type table and chains its metatable to MonoBehaviour.
 */
using System;
using UnityEngine;
using LuaInterface;
using SLua;

public class Lua_MoveCoinBySpeed : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int OnCallBack(IntPtr l)
    {
        try
        {
            // checkSelf's result is cast to MoveCoinBySpeed; an object of another type throws, and
            // the exception is reported through error.
            var self = (MoveCoinBySpeed)checkSelf(l);
            GameObject obj;
            // Slot 2 holds the GameObject whose RectTransform will be moved, since slot 1 was
            // already consumed by checkSelf.
            checkType(l, 2, out obj);
            self.OnCallBack(obj);
            pushValue(l, true);
            // Only the success flag is pushed, because OnCallBack returns nothing.
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_speed(IntPtr l)
    {
        try
        {
            var self = (MoveCoinBySpeed)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.speed);
            // Two values are pushed: the success flag and the current speed.
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_speed(IntPtr l)
    {
        try
        {
            var self = (MoveCoinBySpeed)checkSelf(l);
            float value;
            // Speed is stored as given with no range check here, so zero or negative values reach
            // the tween unchanged.
            checkType(l, 2, out value);
            self.speed = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_direction(IntPtr l)
    {
        try
        {
            var self = (MoveCoinBySpeed)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.direction);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_direction(IntPtr l)
    {
        try
        {
            var self = (MoveCoinBySpeed)checkSelf(l);
            Vector2 value;
            checkType(l, 2, out value);
            self.direction = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_startPos(IntPtr l)
    {
        try
        {
            var self = (MoveCoinBySpeed)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.startPos);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_startPos(IntPtr l)
    {
        try
        {
            var self = (MoveCoinBySpeed)checkSelf(l);
            Vector2 value;
            checkType(l, 2, out value);
            self.startPos = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_endPos(IntPtr l)
    {
        try
        {
            var self = (MoveCoinBySpeed)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.endPos);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_endPos(IntPtr l)
    {
        try
        {
            var self = (MoveCoinBySpeed)checkSelf(l);
            Vector2 value;
            checkType(l, 2, out value);
            self.endPos = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_callback(IntPtr l)
    {
        try
        {
            var self = (MoveCoinBySpeed)checkSelf(l);
            MoveCoinBySpeed.CallBack handler;
            // checkDelegate reports how the Lua side supplied the handler: 0 replaces the whole
            // callback, 1 adds to it and 2 removes it. Any other code leaves callback untouched
            // but still reports success.
            int op = LuaDelegation.checkDelegate(l, 2, out handler);
            if (op == 0)
            {
                self.callback = handler;
            }
            else if (op == 1)
            {
                self.callback += handler;
            }
            else if (op == 2)
            {
                self.callback -= handler;
            }
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l)
    {
        getTypeTable(l, "MoveCoinBySpeed");
        addMember(l, OnCallBack);
        addMember(l, "speed", get_speed, set_speed, true);
        addMember(l, "direction", get_direction, set_direction, true);
        addMember(l, "startPos", get_startPos, set_startPos, true);
        addMember(l, "endPos", get_endPos, set_endPos, true);
        // callback is registered write-only, with no getter passed, so Lua can assign, add or
        // remove handlers but cannot read them back.
        addMember(l, "callback", null, set_callback, true);
        // No constructor is registered, so Lua works only with components it obtains elsewhere.
        createTypeMetatable(l, null, typeof(MoveCoinBySpeed), typeof(MonoBehaviour));
    }
}
