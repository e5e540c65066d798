/*
 * Exposes ButtonEventListener to Lua through SLua. Each static function takes the Lua state
 * pointer, reads the receiver with checkSelf and its arguments by stack position, calls the
 * matching C# member, and reports back on the stack. Every function pushes true first as a success
 * flag and returns how many values it pushed: a call that yields a value returns 2, a void call
 * returns 1. Exceptions go to error instead. reg fills the ButtonEventListener type table with
 * these functions and accessors and creates its metatable with MonoBehaviour as base, so none of
 * this is reachable from Lua until reg has run on the state.
 */
using System;
using SLua;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every member works only on the Lua stack passed in as l.
/// </summary>
public class Lua_ButtonEventListener : LuaObject
{
    /// <summary>
    /// Event delegate triggered when clicked (left, middle, right).
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int  OnPointerClick(IntPtr l)
    {
        try
        {
	        // checkSelf reads the receiver from stack slot 1, the object the Lua call was made on,
	        // so the event data sits in slot 2.
	        ButtonEventListener self=(ButtonEventListener)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			// Any exception thrown while reading the argument or during the call is caught below
			// and handed to error.
			checkType(l,2,out a1);
			self.OnPointerClick(a1);
			// OnPointerClick returns nothing, so only the success flag is pushed and the result
			// count is 1.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			// The count that error reports is returned unchanged as this function's result count.
			return error(l,e);
		}
    }
    
    /// <summary>
    /// Called by the system when a touch event begins.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int  OnPointerDown(IntPtr l)
    {
        try
        {
	        ButtonEventListener self=(ButtonEventListener)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			// Same layout as OnPointerClick: receiver in slot 1, PointerEventData in slot 2.
			checkType(l,2,out a1);
			self.OnPointerDown(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
    }
    
    /// <summary>
    /// Called by the system when a touch event finishes.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int  OnPointerUp(IntPtr l)
    {
        try
        {
	        ButtonEventListener self=(ButtonEventListener)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			checkType(l,2,out a1);
			// On success, only the flag is pushed, as with the other pointer handlers.
			self.OnPointerUp(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
    }
    

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int  OnSubmit(IntPtr l)
    {
        try
        {
	        ButtonEventListener self=(ButtonEventListener)checkSelf(l);
			UnityEngine.EventSystems.BaseEventData a1;
			// Unlike the pointer handlers, the argument here is read as the base type
			// BaseEventData.
			checkType(l,2,out a1);
			self.OnSubmit(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int  TriggerButton(IntPtr l)
    {
        try
        {
        	// The overload is chosen by stack size, and lua_gettop counts self too. A count of 1
        	// means t:TriggerButton() and a count of 3 means t:TriggerButton(n, s); for example,
        	// t:TriggerButton(4, s) gives 3.
        	int count=LuaDLL.lua_gettop(l);
			if(count==1){
		        ButtonEventListener self=(ButtonEventListener)checkSelf(l);
				self.TriggerButton();
				pushValue(l,true);
				return 1;
			}
			else if(count==3){
				ButtonEventListener self=(ButtonEventListener)checkSelf(l);
				System.Int32 a1;
				// In the 3-argument form, slot 2 must hold the integer and slot 3 the string, in
				// that order.
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				self.TriggerButton(a1,a2);
				pushValue(l,true);
				return 1;
			}
			// Any other count, such as 2 when only the integer is passed, matches no overload.
			// Instead of raising an error, this returns two values: false and a message.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int  Get_s(IntPtr l)
    {
        try{
            UnityEngine.GameObject a1;
            // A static function has no self, so the GameObject comes from slot 1 rather than slot
            // 2.
            checkType<UnityEngine.GameObject>(l,1,out a1);
			var ret=ButtonEventListener.Get(a1);
			pushValue(l,true);
			// The listener returned by Get is pushed after the flag, which gives 2 results.
			pushValue(l,ret);
            return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int  Remove_s(IntPtr l)
    {
        try{
            UnityEngine.GameObject a1;
            checkType<UnityEngine.GameObject>(l,1,out a1);
			// Remove returns nothing, so only the flag is pushed.
			ButtonEventListener.Remove(a1);
			pushValue(l,true);
            return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int  Bind_s(IntPtr l)
    {
        try{
            UnityEngine.GameObject a1;
            checkType<UnityEngine.GameObject>(l,1,out a1);
            System.String a2;
            checkType(l,2,out a2);
            ButtonEventListener.VoidDelegate a3;
            // LuaDelegation turns the Lua function in slot 3 into a VoidDelegate.
            LuaDelegation.checkDelegate(l,3,out a3);
            System.Int32 a4;
            checkType(l,4,out a4);
            System.String a5;
            checkType(l,5,out a5);
			// All five arguments are read by position, so Lua must pass them in this order:
			// GameObject, string, callback, int, string.
			ButtonEventListener.Bind(a1,a2,a3,a4,a5);
			pushValue(l,true);
            return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
    }
    
    /// <summary>
    /// Event delegate triggered when clicked (left, middle, right).
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_onClick(IntPtr l)
    {
        try{
            ButtonEventListener self=(ButtonEventListener)checkSelf(l);
            ButtonEventListener.VoidDelegate v;
            // checkDelegate reports how Lua wants the delegate applied. Op 0 replaces the whole
            // invocation list, 1 adds v and 2 removes v. Any other value leaves the event
            // unchanged but still reports success.
            int op=LuaDelegation.checkDelegate(l,2,out v);
            if(op==0) self.onClick=v;
            else if(op==1) self.onClick+=v;
            else if(op==2) self.onClick-=v;
            // The flag is pushed inside try, while the count 1 is returned after the block. An
            // exception therefore leaves through error without reaching that return.
            pushValue(l,true);
        }
        catch(Exception e){
            return error(l,e);
        }
        return 1;
    }
    
    /// <summary>
    /// Event delegate triggered when double click/ 左键双击事件
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_onDoubleClick(IntPtr l)
    {
        try{
            ButtonEventListener self=(ButtonEventListener)checkSelf(l);
            ButtonEventListener.VoidDelegate v;
            // Same op scheme as set_onClick, applied to onDoubleClick.
            int op=LuaDelegation.checkDelegate(l,2,out v);
            if(op==0) self.onDoubleClick=v;
            else if(op==1) self.onDoubleClick+=v;
            else if(op==2) self.onDoubleClick-=v;
            pushValue(l,true);
        }
        catch(Exception e){
            return error(l,e);
        }
        return 1;
    }
    
    /// <summary>
    /// Event delegate triggered when a key or button is pressed initially.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_onPress(IntPtr l)
    {
        try{
            ButtonEventListener self=(ButtonEventListener)checkSelf(l);
            ButtonEventListener.VoidDelegate v;
            // Same op scheme as set_onClick, applied to onPress.
            int op=LuaDelegation.checkDelegate(l,2,out v);
            if(op==0) self.onPress=v;
            else if(op==1) self.onPress+=v;
            else if(op==2) self.onPress-=v;
            pushValue(l,true);
        }
        catch(Exception e){
            return error(l,e);
        }
        return 1;
    }
    
    /// <summary>
    /// Event delegate triggered when the clicking action stops.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_onUp(IntPtr l)
    {
        try{
            ButtonEventListener self=(ButtonEventListener)checkSelf(l);
            ButtonEventListener.VoidDelegate v;
            // Same op scheme as set_onClick, applied to onUp.
            int op=LuaDelegation.checkDelegate(l,2,out v);
            if(op==0) self.onUp=v;
            else if(op==1) self.onUp+=v;
            else if(op==2) self.onUp-=v;
            pushValue(l,true);
        }
        catch(Exception e){
            return error(l,e);
        }
        return 1;
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_onSubmit(IntPtr l)
    {
        try{
            ButtonEventListener self=(ButtonEventListener)checkSelf(l);
            ButtonEventListener.VoidDelegate v;
            // Same op scheme as set_onClick, applied to onSubmit.
            int op=LuaDelegation.checkDelegate(l,2,out v);
            if(op==0) self.onSubmit=v;
            else if(op==1) self.onSubmit+=v;
            else if(op==2) self.onSubmit-=v;
            pushValue(l,true);
        }
        catch(Exception e){
            return error(l,e);
        }
        return 1;
    }
    
    /// <summary>
    /// Event delegate triggered when longPressed
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_onLongPressed(IntPtr l)
    {
        try{
            ButtonEventListener self=(ButtonEventListener)checkSelf(l);
            ButtonEventListener.VoidDelegate v;
            // Same op scheme as set_onClick, applied to onLongPressed.
            int op=LuaDelegation.checkDelegate(l,2,out v);
            if(op==0) self.onLongPressed=v;
            else if(op==1) self.onLongPressed+=v;
            else if(op==2) self.onLongPressed-=v;
            pushValue(l,true);
        }
        catch(Exception e){
            return error(l,e);
        }
        return 1;
    }
    
    /// <summary>
    /// Event delegate triggered when clickPosition
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_onClickPosition(IntPtr l)
    {
        try{
            // There is no checkSelf here because onClickPosition is a static PosDelegate on
            // ButtonEventListener. The delegate is still read from slot 2, and any change affects
            // the one shared field, not the instance the assignment was made through.
            ButtonEventListener.PosDelegate v;
            int op=LuaDelegation.checkDelegate(l,2,out v);
            if(op==0) ButtonEventListener.onClickPosition=v;
            else if(op==1) ButtonEventListener.onClickPosition+=v;
            else if(op==2) ButtonEventListener.onClickPosition-=v;
            pushValue(l,true);
        }
        catch(Exception e){
            return error(l,e);
        }
        return 1;
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_iParam(IntPtr l)
    {
        try{
            ButtonEventListener self=(ButtonEventListener)checkSelf(l);
            // Getters push the flag and then the value, returning 2.
            pushValue(l,true);
		    pushValue(l,self.iParam);
            return 2;
		}
		catch(Exception e){
			return error(l,e);
		}
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_iParam(IntPtr l)
    {
        try{
            ButtonEventListener self=(ButtonEventListener)checkSelf(l);
            System.Int32 v;
            // Setters read the new value from slot 2, because slot 1 holds the receiver.
            checkType(l,2,out v);
		    self.iParam=v;
	     	pushValue(l,true);
		}
		catch(Exception e){
			return error(l,e);
		}
        return 1;
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_sParam(IntPtr l)
    {
        try{
            ButtonEventListener self=(ButtonEventListener)checkSelf(l);
            pushValue(l,true);
		    // sParam is pushed as a Lua string, the same way iParam is pushed as a number.
		    pushValue(l,self.sParam);
            return 2;
		}
		catch(Exception e){
			return error(l,e);
		}
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_sParam(IntPtr l)
    {
        try{
            ButtonEventListener self=(ButtonEventListener)checkSelf(l);
            string v;
            checkType(l,2,out v);
		    self.sParam=v;
	     	pushValue(l,true);
		}
		catch(Exception e){
			return error(l,e);
		}
        return 1;
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_clickPosition(IntPtr l)
    {
        try{
            ButtonEventListener self=(ButtonEventListener)checkSelf(l);
            pushValue(l,true);
		    // clickPosition is pushed as a Vector2 after the flag.
		    pushValue(l,self.clickPosition);
            return 2;
		}
		catch(Exception e){
			return error(l,e);
		}
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_clickPosition(IntPtr l)
    {
        try{
            ButtonEventListener self=(ButtonEventListener)checkSelf(l);
            UnityEngine.Vector2 v;
            checkType(l,2,out v);
		    self.clickPosition=v;
	     	pushValue(l,true);
		}
		catch(Exception e){
			return error(l,e);
		}
        return 1;
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_bGetPos(IntPtr l)
    {
        try{
            ButtonEventListener self=(ButtonEventListener)checkSelf(l);
            pushValue(l,true);
		    pushValue(l,self.bGetPos);
            return 2;
		}
		catch(Exception e){
			return error(l,e);
		}
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_bGetPos(IntPtr l)
    {
        try{
            ButtonEventListener self=(ButtonEventListener)checkSelf(l);
            System.Boolean v;
            checkType(l,2,out v);
		    // bGetPos is read from slot 2 as a Boolean.
		    self.bGetPos=v;
	     	pushValue(l,true);
		}
		catch(Exception e){
			return error(l,e);
		}
        return 1;
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_actionType(IntPtr l)
    {
        try{
            ButtonEventListener self=(ButtonEventListener)checkSelf(l);
            pushValue(l,true);
		    // The enum is pushed as its integer value, so Lua sees a number rather than a name.
		    pushEnum(l,(int)self.actionType);
            return 2;
		}
		catch(Exception e){
			return error(l,e);
		}
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_actionType(IntPtr l)
    {
        try{
            ButtonEventListener self=(ButtonEventListener)checkSelf(l);
            ButtonEventListener.ButtonTransition v;
            // checkEnum converts the Lua value in slot 2 back into ButtonTransition, the
            // counterpart of pushEnum in get_actionType.
            checkEnum(l,2,out v);
		    self.actionType=v;
	     	pushValue(l,true);
		}
		catch(Exception e){
			return error(l,e);
		}
        return 1;
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_scaleDelta(IntPtr l)
    {
        try{
            ButtonEventListener self=(ButtonEventListener)checkSelf(l);
            pushValue(l,true);
		    pushValue(l,self.scaleDelta);
            return 2;
		}
		catch(Exception e){
			return error(l,e);
		}
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_scaleDelta(IntPtr l)
    {
        try{
            ButtonEventListener self=(ButtonEventListener)checkSelf(l);
            System.Single v;
            checkType(l,2,out v);
		    // scaleDelta, scaleDeltaTime and hightLightValue are all Single fields with the same
		    // get and set layout.
		    self.scaleDelta=v;
	     	pushValue(l,true);
		}
		catch(Exception e){
			return error(l,e);
		}
        return 1;
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_scaleDeltaTime(IntPtr l)
    {
        try{
            ButtonEventListener self=(ButtonEventListener)checkSelf(l);
            pushValue(l,true);
		    pushValue(l,self.scaleDeltaTime);
            return 2;
		}
		catch(Exception e){
			return error(l,e);
		}
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_scaleDeltaTime(IntPtr l)
    {
        try{
            ButtonEventListener self=(ButtonEventListener)checkSelf(l);
            System.Single v;
            checkType(l,2,out v);
		    self.scaleDeltaTime=v;
	     	pushValue(l,true);
		}
		catch(Exception e){
			return error(l,e);
		}
        return 1;
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_hightLightValue(IntPtr l)
    {
        try{
            ButtonEventListener self=(ButtonEventListener)checkSelf(l);
            pushValue(l,true);
		    pushValue(l,self.hightLightValue);
            return 2;
		}
		catch(Exception e){
			return error(l,e);
		}
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_hightLightValue(IntPtr l)
    {
        try{
            ButtonEventListener self=(ButtonEventListener)checkSelf(l);
            System.Single v;
            checkType(l,2,out v);
		    self.hightLightValue=v;
	     	pushValue(l,true);
		}
		catch(Exception e){
			return error(l,e);
		}
        return 1;
    }
    
    static public void reg(IntPtr l)
    {
        // Every addMember call must come after getTypeTable and before createTypeMetatable, which
        // builds the metatable from the members added so far.
        getTypeTable(l,"ButtonEventListener");
        // Plain method entries are registered by delegate alone, with no explicit name.
        addMember(l,OnPointerClick);
        addMember(l,OnPointerDown);
        addMember(l,OnPointerUp);
        addMember(l,OnSubmit);
        addMember(l,TriggerButton);
        addMember(l,Get_s);
        addMember(l,Remove_s);
        addMember(l,Bind_s);
        // Event members get a setter but a null getter, so Lua can assign, add or remove handlers
        // but cannot read the event.
        addMember(l,"onClick",null,set_onClick,true);
        addMember(l,"onDoubleClick",null,set_onDoubleClick,true);
        addMember(l,"onPress",null,set_onPress,true);
        addMember(l,"onUp",null,set_onUp,true);
        addMember(l,"onSubmit",null,set_onSubmit,true);
        addMember(l,"onLongPressed",null,set_onLongPressed,true);
        // The last argument is false only here, where the backing field is static. Every other
        // member in this table is registered with true as an instance member.
        addMember(l,"onClickPosition",null,set_onClickPosition,false);
        addMember(l,"iParam",get_iParam,set_iParam,true);
        addMember(l,"sParam",get_sParam,set_sParam,true);
        addMember(l,"clickPosition",get_clickPosition,set_clickPosition,true);
        addMember(l,"bGetPos",get_bGetPos,set_bGetPos,true);
        addMember(l,"actionType",get_actionType,set_actionType,true);
        addMember(l,"scaleDelta",get_scaleDelta,set_scaleDelta,true);
        addMember(l,"scaleDeltaTime",get_scaleDeltaTime,set_scaleDeltaTime,true);
        addMember(l,"hightLightValue",get_hightLightValue,set_hightLightValue,true);
        // Passing MonoBehaviour as the base type lets lookups that miss this table fall through to
        // the MonoBehaviour bindings.
        createTypeMetatable(l,null, typeof(ButtonEventListener),typeof(UnityEngine.MonoBehaviour));
    }
}
