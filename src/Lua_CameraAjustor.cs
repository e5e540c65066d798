/*
 * Exposes CameraAjustor to Lua with the same SLua pattern: the receiver comes from slot 1,
 * arguments from slot 2, a true flag is pushed before any result, and exceptions go to error. reg
 * registers three methods, one instance property and one static property, with MonoBehaviour as
 * the base type.
 */
using System;
using SLua;
using UnityEngine;
using LuaInterface;

public class Lua_CameraAjustor : LuaObject
{
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int  SetFieldOfView(IntPtr l)
    {
        try
        {
	        CameraAjustor self=(CameraAjustor)checkSelf(l);
			System.Single a1;
			// The float in slot 2 is passed straight to SetFieldOfView with no range check here.
			checkType(l,2,out a1);
			self.SetFieldOfView(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int  SetOrthographicSize(IntPtr l)
    {
        try
        {
	        CameraAjustor self=(CameraAjustor)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			// Same single-float layout as SetFieldOfView.
			self.SetOrthographicSize(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int  Init(IntPtr l)
    {
        try
        {
	        CameraAjustor self=(CameraAjustor)checkSelf(l);
			// Init takes no arguments, and any extra values passed from Lua are never read.
			self.Init();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get__isHeightFull(IntPtr l)
    {
        try{
            pushValue(l,true);
            // _isHeightFull is a static field, so the getter skips checkSelf and every
            // CameraAjustor shares the one value it returns.
            pushValue(l,CameraAjustor._isHeightFull);
            return 2;
		}
		catch(Exception e){
			return error(l,e);
		}
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set__isHeightFull(IntPtr l)
    {
        try{
            System.Boolean v;
            // The static setter still reads the new value from slot 2.
            checkType(l,2,out v);
		    CameraAjustor._isHeightFull=v;
	     	pushValue(l,true);
		}
		catch(Exception e){
			return error(l,e);
		}
        return 1;
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_canvasScale(IntPtr l)
    {
        try{
            CameraAjustor self=(CameraAjustor)checkSelf(l);
            pushValue(l,true);
		    pushValue(l,self.canvasScale);
            return 2;
		}
		catch(Exception e){
			return error(l,e);
		}
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_canvasScale(IntPtr l)
    {
        try{
            CameraAjustor self=(CameraAjustor)checkSelf(l);
            System.Single v;
            checkType(l,2,out v);
		    self.canvasScale=v;
	     	pushValue(l,true);
		}
		catch(Exception e){
			return error(l,e);
		}
        return 1;
    }
    
    static public void reg(IntPtr l)
    {
        getTypeTable(l,"CameraAjustor");
        addMember(l,SetFieldOfView);
        addMember(l,SetOrthographicSize);
        addMember(l,Init);
        // Registered with false because the field is static, unlike canvasScale.
        addMember(l,"_isHeightFull",get__isHeightFull,set__isHeightFull,false);
        addMember(l,"canvasScale",get_canvasScale,set_canvasScale,true);
        createTypeMetatable(l,null, typeof(CameraAjustor),typeof(UnityEngine.MonoBehaviour));
    }
}
