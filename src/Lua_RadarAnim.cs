/*
 * Exposes RadarAnim components to Lua. Instance callbacks get the component from slot 1 via
 * checkSelf and, for setters, the new value from slot 2; they then read or write one field or call
 * Reset. Each pushes true first and returns the number of values pushed. Get_s is the only static
 * entry and takes its GameObject from slot 1. reg registers getter and setter pairs for the
 * fields, except OnCompletion, which Lua can only assign.
 */
using System;
using LuaInterface;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_RadarAnim : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Reset(IntPtr l) {
		try {
			// checkSelf casts the receiver; a wrong type throws and returns through error(l,e).
			RadarAnim self=(RadarAnim)checkSelf(l);
			self.Reset();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Get_s(IntPtr l) {
		try {
				UnityEngine.GameObject a1;
				// Unlike the singleton bindings, this static reads slot 1, so Lua calls it with a
				// dot, e.g. RadarAnim.Get(go), rather than a colon.
				checkType<UnityEngine.GameObject>(l,1,out a1);
				var ret=RadarAnim.Get(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_OnCompletion(IntPtr l) {
		try {
			RadarAnim self=(RadarAnim)checkSelf(l);
			RadarAnim.VoidDelegate v;
			// checkDelegate returns an op code that says how the Lua assignment applies: 0
			// replaces the handler, 1 adds with +=, and 2 removes with -=. Any other code leaves
			// OnCompletion unchanged but still returns true.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.OnCompletion=v;
			else if(op==1) self.OnCompletion+=v;
			else if(op==2) self.OnCompletion-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_beginAnlge(IntPtr l) {
		try {
			RadarAnim self=(RadarAnim)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.beginAnlge);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_beginAnlge(IntPtr l) {
		try {
			RadarAnim self=(RadarAnim)checkSelf(l);
			System.Single v;
			// The float is stored as given, with no clamping or range check here.
			checkType(l,2,out v);
			self.beginAnlge=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_endAngle(IntPtr l) {
		try {
			RadarAnim self=(RadarAnim)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.endAngle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_endAngle(IntPtr l) {
		try {
			RadarAnim self=(RadarAnim)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.endAngle=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_newAngle(IntPtr l) {
		try {
			RadarAnim self=(RadarAnim)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.newAngle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_newAngle(IntPtr l) {
		try {
			RadarAnim self=(RadarAnim)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.newAngle=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_m_Target(IntPtr l) {
		try {
			RadarAnim self=(RadarAnim)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_Target);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_m_Target(IntPtr l) {
		try {
			RadarAnim self=(RadarAnim)checkSelf(l);
			UnityEngine.GameObject v;
			checkType<UnityEngine.GameObject>(l,2,out v);
			// Assigns whatever GameObject checkType produced from slot 2 directly to the field.
			self.m_Target=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_IsMode2(IntPtr l) {
		try {
			RadarAnim self=(RadarAnim)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsMode2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_IsMode2(IntPtr l) {
		try {
			RadarAnim self=(RadarAnim)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			// The bool from slot 2 overwrites IsMode2 as is; reading it back goes through
			// get_IsMode2.
			self.IsMode2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_enterAngle(IntPtr l) {
		try {
			RadarAnim self=(RadarAnim)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.enterAngle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_enterAngle(IntPtr l) {
		try {
			RadarAnim self=(RadarAnim)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.enterAngle=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_MaskAngle(IntPtr l) {
		try {
			RadarAnim self=(RadarAnim)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.MaskAngle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_MaskAngle(IntPtr l) {
		try {
			RadarAnim self=(RadarAnim)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.MaskAngle=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"RadarAnim");
		addMember(l,Reset);
		addMember(l,Get_s);
		// OnCompletion gets a null getter, so Lua cannot read the delegate back; only
		// set_OnCompletion is reachable.
		addMember(l,"OnCompletion",null,set_OnCompletion,true);
		// These key strings, beginAnlge included, are the exact names Lua scripts index by, so
		// renaming a C# field does not change them.
		addMember(l,"beginAnlge",get_beginAnlge,set_beginAnlge,true);
		addMember(l,"endAngle",get_endAngle,set_endAngle,true);
		addMember(l,"newAngle",get_newAngle,set_newAngle,true);
		addMember(l,"m_Target",get_m_Target,set_m_Target,true);
		addMember(l,"IsMode2",get_IsMode2,set_IsMode2,true);
		addMember(l,"enterAngle",get_enterAngle,set_enterAngle,true);
		addMember(l,"MaskAngle",get_MaskAngle,set_MaskAngle,true);
		// Passing null as the constructor means Lua cannot create a RadarAnim by calling the type;
		// instances must come from elsewhere, such as Get_s. MonoBehaviour is set as the parent
		// type.
		createTypeMetatable(l,null, typeof(RadarAnim),typeof(UnityEngine.MonoBehaviour));
	}
}
