/*
 * Lets Lua scripts drive a BezierMove component through SLua. Every wrapper resolves the component
 * from stack index 1 with checkSelf, reads further arguments from index 2 onward, calls the
 * matching member and pushes true plus any value read. reg builds the "BezierMove" type table with
 * four methods, three read-write instance properties and a write-only OnComplete delegate.
 * Exceptions are caught and turned into Lua errors.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;
using Object = UnityEngine.Object;
public class Lua_BezierMove : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ResetData(IntPtr l) {
        try {
            // checkSelf returns the object at index 1. If it is not a BezierMove the cast throws,
            // and the catch below reports it to the script.
            BezierMove self=(BezierMove)checkSelf(l);
            Vector3 a1;
            // ResetData receives three Vector3 values from indices 2 to 4 and two floats from
            // indices 5 and 6, in that order.
            checkType(l,2,out a1);
            Vector3 a2;
            checkType(l,3,out a2);
            Vector3 a3;
            checkType(l,4,out a3);
            float a4;
            checkType(l,5,out a4);
            float a5;
            checkType(l,6,out a5);
            self.ResetData(a1,a2,a3,a4,a5);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetComplete(IntPtr l) {
        try {
            BezierMove self=(BezierMove)checkSelf(l);
            int a1;
            // SetComplete takes an int from index 2 and a string from index 3.
            checkType(l,2,out a1);
            string a2;
            checkType(l,3,out a2);
            self.SetComplete(a1,a2);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int StartMove(IntPtr l) {
        try {
            BezierMove self=(BezierMove)checkSelf(l);
            self.StartMove();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int PauseMove(IntPtr l) {
        try {
            BezierMove self=(BezierMove)checkSelf(l);
            self.PauseMove();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_isWord(IntPtr l) {
        try {
            BezierMove self=(BezierMove)checkSelf(l);
            pushValue(l,true);
            // Getters push two values, the success flag and then the field, so they return 2.
            pushValue(l,self.isWord);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_isWord(IntPtr l) {
        try {
            BezierMove self=(BezierMove)checkSelf(l);
            bool v;
            // The new value sits at index 2, after the component at index 1.
            checkType(l,2,out v);
            self.isWord=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_isRotate(IntPtr l) {
        try {
            BezierMove self=(BezierMove)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.isRotate);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_isRotate(IntPtr l) {
        try {
            BezierMove self=(BezierMove)checkSelf(l);
            bool v;
            checkType(l,2,out v);
            self.isRotate=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_defaultAngle(IntPtr l) {
        try {
            BezierMove self=(BezierMove)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.defaultAngle);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_defaultAngle(IntPtr l) {
        try {
            BezierMove self=(BezierMove)checkSelf(l);
            float v;
            checkType(l,2,out v);
            self.defaultAngle=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_OnComplete(IntPtr l) {
        try {
            BezierMove self=(BezierMove)checkSelf(l);
            BezierMove.MoveOverCallback v;
            // checkDelegate reports how the handler is to be applied. With 0 it replaces
            // OnComplete, with 1 it adds v, and with 2 it removes v. Any other result leaves
            // OnComplete unchanged but still reports success.
            int op=LuaDelegation.checkDelegate(l,2,out v);
            if(op==0) self.OnComplete=v;
            else if(op==1) self.OnComplete+=v;
            else if(op==2) self.OnComplete-=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Every addMember call must come after getTypeTable and before createTypeMetatable, which both
    /// work on the same open table.
    /// </summary>
    static public void reg(IntPtr l) {
        getTypeTable(l,"BezierMove");
        addMember(l,ResetData);
        addMember(l,SetComplete);
        addMember(l,StartMove);
        addMember(l,PauseMove);
        // The true flag registers these as instance properties, reached through a BezierMove
        // object rather than the type table.
        addMember(l,"isWord",get_isWord,set_isWord,true);
        addMember(l,"isRotate",get_isRotate,set_isRotate,true);
        addMember(l,"defaultAngle",get_defaultAngle,set_defaultAngle,true);
        // A null getter makes OnComplete writable from Lua but not readable.
        addMember(l,"OnComplete",null,set_OnComplete,true);
        // No constructor is passed, consistent with MonoBehaviour instances being created by Unity
        // rather than with new; MonoBehaviour is named as the base type.
        createTypeMetatable(l,null, typeof(BezierMove),typeof(MonoBehaviour));
    }
}
