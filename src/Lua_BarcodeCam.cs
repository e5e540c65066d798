/*
 * Exposes BarcodeCam to Lua scripts through SLua. Each static wrapper reads its arguments off the
 * Lua stack with checkType and forwards the call to BarcodeCam. It then pushes true as a success
 * flag, followed by any return value, and returns how many values it pushed. The instance methods
 * act on the shared object from Singleton<BarcodeCam>.getInstance(), while the picture-list, merge
 * and QR members and the three string properties are static. reg must run on a Lua state before
 * scripts can reach any of these through the "BarcodeCam" type table.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;
using Utils;
using Object = UnityEngine.Object;

public class Lua_BarcodeCam : LuaObject {
    /// <summary>
    /// MonoPInvokeCallback lets native Lua code call these static methods under AOT compilation.
    /// This constructor pushes the success flag and then a fresh BarcodeCam, so a script receives
    /// two values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            var o = new BarcodeCam();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch(Exception e) {
            // Catching here keeps a C# exception from unwinding through the native Lua call; error
            // reports it to the script, and its return value becomes this wrapper's result count.
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetOriginTexLength_s(IntPtr l) {
        try {
            // These wrappers never read the object at stack index 1. They act on the singleton
            // instance, so a call made on a constructed BarcodeCam still reaches the shared one.
            var self=Singleton<BarcodeCam>.getInstance();
            var ret=self.GetOriginTexLength();
            pushValue(l,true);
            // Two values are pushed: with a length of 3 the script receives true, 3, and the
            // wrapper returns 2.
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ClearOriginTex_s(IntPtr l) {
        try {
            var self=Singleton<BarcodeCam>.getInstance();
            self.ClearOriginTex();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int InitParam_s(IntPtr l) {
        try {
            var self=Singleton<BarcodeCam>.getInstance();
            string a1;
            // Arguments for the singleton wrappers start at index 2, because index 1 holds the
            // receiver, which is skipped.
            checkType(l,2,out a1);
            self.InitParam(a1);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ChangeShareUrl_s(IntPtr l) {
        try {
            var self=Singleton<BarcodeCam>.getInstance();
            string a1;
            // The string from index 2 and the bool from index 3 are passed to ChangeShareUrl in
            // that order.
            checkType(l,2,out a1);
            bool a2;
            checkType(l,3,out a2);
            self.ChangeShareUrl(a1,a2);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int AddShareUrl_s(IntPtr l) {
        try {
            var self=Singleton<BarcodeCam>.getInstance();
            string a1;
            checkType(l,2,out a1);
            self.AddShareUrl(a1);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int LoadUrlPic_s(IntPtr l) {
        try {
            var self=Singleton<BarcodeCam>.getInstance();
            self.LoadUrlPic();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int AddPicSizeData_s(IntPtr l) {
        try {
            var self=Singleton<BarcodeCam>.getInstance();
            string a1;
            // One string at index 2 and six ints at indices 3 through 8 are forwarded in stack
            // order, so a script must supply all seven in exactly that sequence after the
            // receiver.
            checkType(l,2,out a1);
            int a2;
            checkType(l,3,out a2);
            int a3;
            checkType(l,4,out a3);
            int a4;
            checkType(l,5,out a4);
            int a5;
            checkType(l,6,out a5);
            int a6;
            checkType(l,7,out a6);
            int a7;
            checkType(l,8,out a7);
            self.AddPicSizeData(a1,a2,a3,a4,a5,a6,a7);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetPicListLenth_s(IntPtr l) {
        try {
            var ret=BarcodeCam.GetPicListLenth();
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetSharePic_s(IntPtr l) {
        try {
            int a1;
            // Static wrappers take their first argument from index 1, unlike the singleton
            // wrappers. The int read here is passed to GetSharePic, and the result is pushed as
            // the second value.
            checkType(l,1,out a1);
            var ret=BarcodeCam.GetSharePic(a1);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int MergePic_s(IntPtr l) {
        try {
            bool a1;
            checkType(l,1,out a1);
            bool a2;
            checkType(l,2,out a2);
            BarcodeCam.MergePic(a1,a2);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetQRIToUITexture_s(IntPtr l) {
        try {
            Transform a1;
            // The Transform is read from index 1; only the success flag is returned, the same as
            // in SetQRIToUITexture2_s.
            checkType(l,1,out a1);
            BarcodeCam.SetQRIToUITexture(a1);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetQRIToUITexture2_s(IntPtr l) {
        try {
            Transform a1;
            checkType(l,1,out a1);
            BarcodeCam.SetQRIToUITexture2(a1);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_headUrl(IntPtr l) {
        try {
            pushValue(l,true);
            pushValue(l,BarcodeCam.headUrl);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_headUrl(IntPtr l) {
        try {
            string v;
            // Property setters find the value at index 2, since index 1 holds what the property
            // was set on.
            checkType(l,2,out v);
            BarcodeCam.headUrl=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_qriPath(IntPtr l) {
        try {
            pushValue(l,true);
            pushValue(l,BarcodeCam.qriPath);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_qriPath(IntPtr l) {
        try {
            string v;
            checkType(l,2,out v);
            BarcodeCam.qriPath=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_userId(IntPtr l) {
        try {
            pushValue(l,true);
            pushValue(l,BarcodeCam.userId);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_userId(IntPtr l) {
        try {
            string v;
            checkType(l,2,out v);
            BarcodeCam.userId=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// getTypeTable opens the "BarcodeCam" table and createTypeMetatable closes it, so any new
    /// addMember call belongs between those two.
    /// </summary>
    static public void reg(IntPtr l) {
        getTypeTable(l,"BarcodeCam");
        addMember(l,GetOriginTexLength_s);
        addMember(l,ClearOriginTex_s);
        addMember(l,InitParam_s);
        addMember(l,ChangeShareUrl_s);
        addMember(l,AddShareUrl_s);
        addMember(l,LoadUrlPic_s);
        addMember(l,AddPicSizeData_s);
        addMember(l,GetPicListLenth_s);
        addMember(l,GetSharePic_s);
        addMember(l,MergePic_s);
        addMember(l,SetQRIToUITexture_s);
        addMember(l,SetQRIToUITexture2_s);
        // The false flag registers headUrl, qriPath and userId as static properties on the type
        // table, matching the static fields their wrappers read and write.
        addMember(l,"headUrl",get_headUrl,set_headUrl,false);
        addMember(l,"qriPath",get_qriPath,set_qriPath,false);
        addMember(l,"userId",get_userId,set_userId,false);
        // constructor is what a script calls to create a BarcodeCam, and Singleton<BarcodeCam> is
        // named as the base type.
        createTypeMetatable(l,constructor, typeof(BarcodeCam),typeof(Singleton<BarcodeCam>));
    }
}
