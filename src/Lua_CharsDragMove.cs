/*
 * Exposes CharsDragMove to Lua. DragItemStartDrag takes a GameObject from slot 2, DragItemEndDrag
 * takes no arguments, and each pushes only the true success flag, with exceptions sent to error.
 */
using System;
using SLua;
using UnityEngine;
using LuaInterface;

public class Lua_CharsDragMove : LuaObject
{
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int  DragItemStartDrag(IntPtr l)
    {
        try
        {
	        CharsDragMove self=(CharsDragMove)checkSelf(l);
			UnityEngine.GameObject a1;
			// The generic checkType form reads slot 2 as a GameObject.
			checkType<UnityEngine.GameObject>(l,2,out a1);
			self.DragItemStartDrag(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int  DragItemEndDrag(IntPtr l)
    {
        try
        {
	        CharsDragMove self=(CharsDragMove)checkSelf(l);
			self.DragItemEndDrag();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
    }
    
    static public void reg(IntPtr l)
    {
        getTypeTable(l,"CharsDragMove");
        addMember(l,DragItemStartDrag);
        addMember(l,DragItemEndDrag);
        // Only these two methods are registered, and MonoBehaviour is set as the base type.
        createTypeMetatable(l,null, typeof(CharsDragMove),typeof(UnityEngine.MonoBehaviour));
    }
}
