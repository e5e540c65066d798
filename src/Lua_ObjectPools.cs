/*
 * Binds the object-pool registry to Lua through SLua. The _s functions ignore slot 1 and always
 * act on the shared Singleton<ObjectPools> instance, reading their arguments from slot 2 onward,
 * so they behave as static calls. Each one reports success with a leading true, adds any result
 * after it, and returns the count of pushed values; exceptions go through error. reg builds the
 * ObjectPools type table, registers the constructor and parents the metatable on
 * Singleton<ObjectPools>.
 */
using System;
using UnityEngine;
using LuaInterface;
using SLua;
using Utils;

public class Lua_ObjectPools : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            // A fresh instance is built here, separate from the singleton that the _s functions
            // use, so pools held by it are not seen by those calls.
            var pools = new ObjectPools();
            pushValue(l, true);
            pushValue(l, pools);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int InitObj_s(IntPtr l)
    {
        try
        {
            var pools = Singleton<ObjectPools>.getInstance();
            string key;
            // The pool key is in slot 2, the template GameObject in 3, the parent Transform in 4
            // and the pool size in 5. The C# default of 10 for num never applies here, since slot
            // 5 is always read.
            checkType(l, 2, out key);
            GameObject go;
            checkType(l, 3, out go);
            Transform par;
            checkType(l, 4, out par);
            int num;
            checkType(l, 5, out num);
            // A key that already has a pool makes the underlying Dictionary.Add throw, which
            // reaches Lua as an error.
            pools.InitObj(key, go, par, num);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int HasPool_s(IntPtr l)
    {
        try
        {
            var pools = Singleton<ObjectPools>.getInstance();
            string key;
            checkType(l, 2, out key);
            bool result = pools.HasPool(key);
            pushValue(l, true);
            pushValue(l, result);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetObj_s(IntPtr l)
    {
        try
        {
            var pools = Singleton<ObjectPools>.getInstance();
            string key;
            checkType(l, 2, out key);
            // An unknown key yields null, which is pushed as the second value rather than raised
            // as an error.
            GameObject obj = pools.GetObj(key);
            pushValue(l, true);
            pushValue(l, obj);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int RecycleObj_s(IntPtr l)
    {
        try
        {
            var pools = Singleton<ObjectPools>.getInstance();
            string key;
            checkType(l, 2, out key);
            GameObject obj;
            checkType(l, 3, out obj);
            // RecycleObj ignores unknown keys, so this call still reports success for them.
            pools.RecycleObj(key, obj);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int RecycleAllObj_s(IntPtr l)
    {
        try
        {
            var pools = Singleton<ObjectPools>.getInstance();
            string key;
            checkType(l, 2, out key);
            pools.RecycleAllObj(key);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int ClearData_s(IntPtr l)
    {
        try
        {
            // This takes no arguments; every pool is destroyed and the registry is emptied.
            Singleton<ObjectPools>.getInstance().ClearData();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int DeleteObj_s(IntPtr l)
    {
        try
        {
            var pools = Singleton<ObjectPools>.getInstance();
            string key;
            checkType(l, 2, out key);
            pools.DeleteObj(key);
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
        getTypeTable(l, "ObjectPools");
        addMember(l, InitObj_s);
        addMember(l, HasPool_s);
        addMember(l, GetObj_s);
        addMember(l, RecycleObj_s);
        addMember(l, RecycleAllObj_s);
        addMember(l, ClearData_s);
        addMember(l, DeleteObj_s);
        createTypeMetatable(l, constructor, typeof(ObjectPools), typeof(Singleton<ObjectPools>));
    }
}
