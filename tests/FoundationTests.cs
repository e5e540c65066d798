/*
 * Exercises three shared services from Lua: the ObjectPools singleton, ClientDefine's static
 * settings, and UIManager's helpers that call Lua functions by name from C#.
 */
using System;
using SLua;
using UI.Controller;
using UnityEngine;
using Utils;
using Xunit;

public class FoundationTests : LuaTestBase
{
    [Fact]
    public void ObjectPoolsFromLua()
    {
        var prefab = new GameObject("coinPrefab");
        var parent = new GameObject("coins").transform;
        lua["prefab"] = prefab;
        lua["parent"] = parent;
        // InitObj with a count of 3 creates three objects under parent up front. A recycled object
        // is the next one GetObj hands out, and an unknown key gives nil.
        Run(@"
            ObjectPools:InitObj('coin', prefab, parent, 3)
            assert(ObjectPools:HasPool('coin'))
            a = ObjectPools:GetObj('coin')
            b = ObjectPools:GetObj('coin')
            assert(a ~= b)
            ObjectPools:RecycleObj('coin', a)
            c = ObjectPools:GetObj('coin')
            assert(c == a)
            assert(ObjectPools:GetObj('nope') == nil)
");
        Assert.Equal(3, parent.childCount);
        // A second InitObj with a key already in use raises an error mentioning "same key". pcall
        // turns it into ok/err.
        Run("ok, err = pcall(function() ObjectPools:InitObj('coin', prefab, parent, 3) end)");
        var a = (GameObject)lua["a"];
        var b = (GameObject)lua["b"];
        // Objects handed out are active and stay parented under the pool's parent.
        Assert.True(a.activeSelf && b.activeSelf);
        Assert.Same(parent, a.transform.parent);
        Assert.Equal(false, lua["ok"]);
        Assert.Contains("same key", (string)lua["err"]);

        // RecycleAllObj deactivates every object taken from the pool.
        Run("ObjectPools:RecycleAllObj('coin')");
        Assert.False(a.activeSelf || b.activeSelf);
        Run("ObjectPools:DeleteObj('coin') assert(not ObjectPools:HasPool('coin')) ObjectPools:InitObj('coin', prefab, parent, 1) ObjectPools:ClearData()");
        // The destroyed objects read as null only after a frame has run.
        Frames(1);
        Assert.True(a == null && b == null);
        // ClearData also drops the pool just re-created under the same key.
        Assert.False(Singleton<ObjectPools>.getInstance().HasPool("coin"));
    }

    [Fact]
    public void ClientSettingsFromLua()
    {
        // VERSION_CODE goes from 1 to 42. Writing PROJECT_NAME raises a read-only error, and
        // writing a string to the int field fails without changing it.
        Run(@"
            ClientDefine.VERSION_CODE = ClientDefine.VERSION_CODE + 41
            ClientDefine.APP_NAME = 'renamed'
            ClientDefine.bEnableLog = false
            name = ClientDefine.PROJECT_NAME
            ok, err = pcall(function() ClientDefine.PROJECT_NAME = 'x' end)
            bad = pcall(function() ClientDefine.VERSION_CODE = 'many' end)
            world = UnityEngine.RenderMode.WorldSpace");
        Assert.Equal(42, ClientDefine.VERSION_CODE);
        Assert.Equal("renamed", ClientDefine.APP_NAME);
        Assert.False(ClientDefine.bEnableLog);
        Assert.Equal(ClientDefine.PROJECT_NAME, lua["name"]);
        Assert.Equal(false, lua["ok"]);
        Assert.Contains("read-only", (string)lua["err"]);
        Assert.Equal(false, lua["bad"]);
        Assert.Equal(42, ClientDefine.VERSION_CODE);
        // RenderMode.WorldSpace reaches Lua as the number 2.
        Assert.Equal(2.0, lua["world"]);
        // These statics are not reset with the Lua state, so the test writes their values back
        // itself.
        ClientDefine.VERSION_CODE = 1;
        ClientDefine.APP_NAME = "Game";
        ClientDefine.bEnableLog = true;
    }

    [Fact]
    public void LuaCallsFromCSharp()
    {
        Run(@"
            T = {calls = {}}
            function T:F(a, b) table.insert(self.calls, tostring(a) .. ',' .. tostring(b)) end
            function Ret() retCalled = true end");
        // "T:F" calls the method with T as self. The no-argument form passes nil, nil, while the
        // param form passes "m" and 0.
        UIManager.CallLuaFuncCall("T:F");
        UIManager.CallLuaFuncParam("T:F", "m", 0);
        UIManager.CallLuaFuncCall("Ret");
        // A name that resolves to no function is ignored rather than raising, as the calls logged
        // just after show.
        UIManager.CallLuaFuncCall("T:Missing");
        Assert.Equal("nil,nil|m,0", Run("return table.concat(T.calls, '|')"));
        Assert.Equal(true, lua["retCalled"]);
    }
}
