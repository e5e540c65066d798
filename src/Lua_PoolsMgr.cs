/*
 * Binds the PoolsMgr singleton for Lua in the same pattern. Each callback takes the instance from
 * Utils.Singleton<PoolsMgr>.getInstance(), reads arguments from slot 2 onward, calls one PoolsMgr
 * member, and pushes true plus any result; exceptions go through error(l,e). Pools are named by
 * strings, and cells are passed back in as PoolsCellBase objects.
 */
using System;
using LuaInterface;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_PoolsMgr : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try{
			PoolsMgr o;
			o=new PoolsMgr();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Update_s(IntPtr l) {
		try {
				var self=Utils.Singleton<PoolsMgr>.getInstance();
				// Lets Lua drive PoolsMgr.Update directly; it reads nothing beyond the ignored
				// receiver in slot 1.
				self.Update();
				pushValue(l,true);
				return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int InitPool_s(IntPtr l) {
		try {
				var self=Utils.Singleton<PoolsMgr>.getInstance();
				System.String a1;
				checkType(l,2,out a1);
				PoolsMgr.CreateCellDelegate a2;
				// The create and delete callbacks are Lua values in slots 3 and 4, converted into
				// PoolsMgr delegate types by LuaDelegation.checkDelegate. The int and the bool
				// follow in slots 5 and 6.
				LuaDelegation.checkDelegate(l,3,out a2);
				PoolsMgr.DeleteCellDelegate a3;
				LuaDelegation.checkDelegate(l,4,out a3);
				System.Int32 a4;
				checkType(l,5,out a4);
				System.Boolean a5;
				checkType(l,6,out a5);
				self.InitPool(a1,a2,a3,a4,a5);
				pushValue(l,true);
				return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetOne_s(IntPtr l) {
		try {
				var self=Utils.Singleton<PoolsMgr>.getInstance();
				System.String a1;
				checkType(l,2,out a1);
				// The string in slot 2 names the pool; the fetched cell is the second return
				// value, after true.
				var ret=self.GetOne(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int RecycleOne_s(IntPtr l) {
		try {
				var self=Utils.Singleton<PoolsMgr>.getInstance();
				PoolsCellBase a1;
				checkType<PoolsCellBase>(l,2,out a1);
				// The cell itself is passed back in, not a pool name, so Lua must keep the object
				// it got from GetOne to recycle it.
				self.RecycleOne(a1);
				pushValue(l,true);
				return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int RecyclePool_s(IntPtr l) {
		try {
				var self=Utils.Singleton<PoolsMgr>.getInstance();
				System.String a1;
				checkType(l,2,out a1);
				self.RecyclePool(a1);
				pushValue(l,true);
				return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ClearData_s(IntPtr l) {
		try {
				var self=Utils.Singleton<PoolsMgr>.getInstance();
				self.ClearData();
				pushValue(l,true);
				return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int DeletePool_s(IntPtr l) {
		try {
				var self=Utils.Singleton<PoolsMgr>.getInstance();
				System.String a1;
				checkType(l,2,out a1);
				self.DeletePool(a1);
				pushValue(l,true);
				return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"PoolsMgr");
		addMember(l,Update_s);
		addMember(l,InitPool_s);
		addMember(l,GetOne_s);
		addMember(l,RecycleOne_s);
		addMember(l,RecyclePool_s);
		addMember(l,ClearData_s);
		addMember(l,DeletePool_s);
		// Every member is added as a plain function, with no accessor pairs, and the type chains
		// to Utils.Singleton<PoolsMgr> as its parent.
		createTypeMetatable(l,constructor, typeof(PoolsMgr),typeof(Utils.Singleton<PoolsMgr>));
	}
}
