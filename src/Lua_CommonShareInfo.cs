/*
 * Exposes CommonShareInfo to Lua scripts as an instance type through SLua: scripts can construct
 * one and read or write its title, description, url, imagePath and scene. Each callback returns a
 * success flag first, then any value, and its return value is the count of results pushed. reg
 * must run during binding setup before scripts use the type, since it builds the type table and
 * metatable that connect these callbacks to property access.
 */
using System;
using LuaInterface;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_CommonShareInfo : LuaObject {
	/// <summary>
	/// Builds a new CommonShareInfo and returns two results: true, then the object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			CommonShareInfo o;
			o=new CommonShareInfo();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_title(IntPtr l) {
		try {
			// checkSelf reads the instance from stack slot 1, which is how a script's obj.title
			// call passes the object.
			CommonShareInfo self=(CommonShareInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.title);
			return 2;
		}
		catch(Exception e) {
			// The catch keeps an exception from the cast or from checkType inside managed code and
			// hands it to error, whose return value becomes this callback's result count.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_title(IntPtr l) {
		try {
			CommonShareInfo self=(CommonShareInfo)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.title=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_description(IntPtr l) {
		try {
			CommonShareInfo self=(CommonShareInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.description);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_description(IntPtr l) {
		try {
			CommonShareInfo self=(CommonShareInfo)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.description=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_url(IntPtr l) {
		try {
			CommonShareInfo self=(CommonShareInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.url);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_url(IntPtr l) {
		try {
			CommonShareInfo self=(CommonShareInfo)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.url=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_imagePath(IntPtr l) {
		try {
			CommonShareInfo self=(CommonShareInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.imagePath);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_imagePath(IntPtr l) {
		try {
			CommonShareInfo self=(CommonShareInfo)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.imagePath=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_scene(IntPtr l) {
		try {
			CommonShareInfo self=(CommonShareInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.scene);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_scene(IntPtr l) {
		try {
			CommonShareInfo self=(CommonShareInfo)checkSelf(l);
			// scene is the only property bound as Int32; every other property here is a string.
			System.Int32 v;
			checkType(l,2,out v);
			self.scene=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Registers each property under its Lua name with its getter and setter, then creates the
	/// metatable with constructor, so calling the type from Lua runs constructor.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"CommonShareInfo");
		// The trailing true marks instance members, read through an object; the static
		// TopOnAdManager bindings pass false.
		addMember(l,"title",get_title,set_title,true);
		addMember(l,"description",get_description,set_description,true);
		addMember(l,"url",get_url,set_url,true);
		addMember(l,"imagePath",get_imagePath,set_imagePath,true);
		addMember(l,"scene",get_scene,set_scene,true);
		createTypeMetatable(l,constructor, typeof(CommonShareInfo));
	}
}
