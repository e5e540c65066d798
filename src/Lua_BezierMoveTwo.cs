/*
 * Binds the BezierMoveTwo component to Lua with SLua. Each wrapper takes the component from stack
 * index 1 via checkSelf and converts the remaining arguments from index 2 upward. It then invokes
 * the member and returns the count of values pushed, starting with a true success flag. reg
 * registers four methods, three instance properties that can be read and written, and an
 * OnComplete delegate that can only be assigned. Any exception becomes a Lua error instead of
 * escaping the callback.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;
using Object = UnityEngine.Object;
public class Lua_BezierMoveTwo : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ResetData(IntPtr l) {
        try {
            // A value at index 1 that is not a BezierMoveTwo makes this cast throw, which the
            // catch turns into a Lua error.
            BezierMoveTwo self=(BezierMoveTwo)checkSelf(l);
            Vector3 a1;
            // Unlike BezierMove.ResetData, this takes four Vector3 values from indices 2 to 5,
            // then two floats from indices 6 and 7.
            checkType(l,2,out a1);
            Vector3 a2;
            checkType(l,3,out a2);
            Vector3 a3;
            checkType(l,4,out a3);
            Vector3 a4;
            checkType(l,5,out a4);
            float a5;
            checkType(l,6,out a5);
            float a6;
            checkType(l,7,out a6);
            self.ResetData(a1,a2,a3,a4,a5,a6);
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
            BezierMoveTwo self=(BezierMoveTwo)checkSelf(l);
            int a1;
            // The int comes from index 2 and the string from index 3, passed to SetComplete in
            // that order.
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
            BezierMoveTwo self=(BezierMoveTwo)checkSelf(l);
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
            BezierMoveTwo self=(BezierMoveTwo)checkSelf(l);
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
            BezierMoveTwo self=(BezierMoveTwo)checkSelf(l);
            pushValue(l,true);
            // The flag and the field value are both pushed, hence a return of 2.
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
            BezierMoveTwo self=(BezierMoveTwo)checkSelf(l);
            bool v;
            // Setters read the assigned value from index 2.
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
            BezierMoveTwo self=(BezierMoveTwo)checkSelf(l);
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
            BezierMoveTwo self=(BezierMoveTwo)checkSelf(l);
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
            BezierMoveTwo self=(BezierMoveTwo)checkSelf(l);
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
            BezierMoveTwo self=(BezierMoveTwo)checkSelf(l);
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
            BezierMoveTwo self=(BezierMoveTwo)checkSelf(l);
            BezierMoveTwo.MoveOverCallback v;
            // The op code from checkDelegate picks the action: 0 assigns v, 1 combines it with the
            // existing handlers, and 2 removes it. Other codes change nothing, yet the wrapper
            // still pushes true.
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
    /// getTypeTable must open the "BezierMoveTwo" table before the addMember calls, and
    /// createTypeMetatable must finish it last.
    /// </summary>
    static public void reg(IntPtr l) {
        getTypeTable(l,"BezierMoveTwo");
        addMember(l,ResetData);
        addMember(l,SetComplete);
        addMember(l,StartMove);
        addMember(l,PauseMove);
        // true marks each of these as a per-object property rather than one stored on the type
        // table.
        addMember(l,"isWord",get_isWord,set_isWord,true);
        addMember(l,"isRotate",get_isRotate,set_isRotate,true);
        addMember(l,"defaultAngle",get_defaultAngle,set_defaultAngle,true);
        // null in the getter slot leaves OnComplete with a setter only.
        addMember(l,"OnComplete",null,set_OnComplete,true);
        // The constructor argument is null and MonoBehaviour is given as the base type, since
        // Unity creates components itself.
        createTypeMetatable(l,null, typeof(BezierMoveTwo),typeof(MonoBehaviour));
    }
}
