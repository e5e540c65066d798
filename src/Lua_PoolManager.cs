/*
 * Exposes the PoolManager singleton to Lua through SLua callbacks. Every bound method and the
 * _pools accessors fetch the instance from Utils.Singleton<PoolManager>.getInstance() on each
 * call. They read arguments from the Lua stack starting at slot 2, call the matching PoolManager
 * member, then push true followed by any result, returning the number of values pushed. Exceptions
 * are caught and passed to error(l,e). reg builds the PoolManager type table from these callbacks.
 */
using System;
using LuaInterface;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_PoolManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try{
			PoolManager o;
			o=new PoolManager();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Add_s(IntPtr l) {
		try {
				// Slot 1 is not read, but the caller still has to fill it (for example with
				// colon-call syntax), because the pool argument is taken from slot 2.
				var self=Utils.Singleton<PoolManager>.getInstance();
				Pool a1;
				checkType<Pool>(l,2,out a1);
				self.Add(a1);
				pushValue(l,true);
				return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int CreatePool_s(IntPtr l) {
		try {
				var self=Utils.Singleton<PoolManager>.getInstance();
				UnityEngine.GameObject a1;
				checkType<UnityEngine.GameObject>(l,2,out a1);
				UnityEngine.GameObject a2;
				checkType<UnityEngine.GameObject>(l,3,out a2);
				System.Int32 a3;
				checkType(l,4,out a3);
				System.Single a4;
				checkType(l,5,out a4);
				System.Int32 a5;
				checkType(l,6,out a5);
				UnityEngine.Vector3 a6;
				checkType(l,7,out a6);
				// Arguments come in order from stack slots 2 to 7: two GameObjects, an int, a
				// float, an int and a Vector3. A value that fails its checkType conversion throws
				// and ends in the catch.
				self.CreatePool(a1,a2,a3,a4,a5,a6);
				pushValue(l,true);
				return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetPool_s(IntPtr l) {
		try {
				var self=Utils.Singleton<PoolManager>.getInstance();
				UnityEngine.GameObject a1;
				checkType<UnityEngine.GameObject>(l,2,out a1);
				var ret=self.GetPool(a1);
				// Returns two values, true and then the found pool, so a Lua caller reads the
				// result as the second value.
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Spawn_s(IntPtr l) {
		try {
				var self=Utils.Singleton<PoolManager>.getInstance();
				UnityEngine.GameObject a1;
				checkType<UnityEngine.GameObject>(l,2,out a1);
				var ret=self.Spawn(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Despawn_s(IntPtr l) {
		try {
			// The overload is chosen by stack size. Two values (receiver plus GameObject) call
			// Despawn(obj), and three also read a float from slot 3. Any other count, such as 1 or
			// 4, falls through and pushes false and a message instead of raising.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				var self=Utils.Singleton<PoolManager>.getInstance();
				UnityEngine.GameObject a1;
				checkType<UnityEngine.GameObject>(l,2,out a1);
				self.Despawn(a1);
				pushValue(l,true);
				return 1;
			}
			else if(argc==3){
				var self=Utils.Singleton<PoolManager>.getInstance();
				UnityEngine.GameObject a1;
				checkType<UnityEngine.GameObject>(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				self.Despawn(a1,a2);
				pushValue(l,true);
				return 1;
			}
		pushValue(l,false);
		LuaDLL.lua_pushstring(l,"No matched override function to call");
		return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int DeactivatePool_s(IntPtr l) {
		try {
				var self=Utils.Singleton<PoolManager>.getInstance();
				UnityEngine.GameObject a1;
				checkType<UnityEngine.GameObject>(l,2,out a1);
				self.DeactivatePool(a1);
				pushValue(l,true);
				return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int DestroyAllInactive_s(IntPtr l) {
		try {
				var self=Utils.Singleton<PoolManager>.getInstance();
				System.Boolean a1;
				checkType(l,2,out a1);
				self.DestroyAllInactive(a1);
				pushValue(l,true);
				return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int DestroyPool_s(IntPtr l) {
		try {
				var self=Utils.Singleton<PoolManager>.getInstance();
				UnityEngine.GameObject a1;
				checkType<UnityEngine.GameObject>(l,2,out a1);
				self.DestroyPool(a1);
				pushValue(l,true);
				return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int DestroyAllPools_s(IntPtr l) {
		try {
				var self=Utils.Singleton<PoolManager>.getInstance();
				self.DestroyAllPools();
				pushValue(l,true);
				return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get__pools(IntPtr l) {
		try {
			var self=Utils.Singleton<PoolManager>.getInstance();
			pushValue(l,true);
			pushValue(l,self._pools);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set__pools(IntPtr l) {
		try {
			var self=Utils.Singleton<PoolManager>.getInstance();
			System.Collections.Generic.Dictionary<UnityEngine.GameObject,Pool> v;
			// Replaces the whole pool dictionary with the one converted from slot 2; no entries
			// are merged.
			checkType(l,2,out v);
			self._pools=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"PoolManager");
		addMember(l,Add_s);
		addMember(l,CreatePool_s);
		addMember(l,GetPool_s);
		addMember(l,Spawn_s);
		addMember(l,Despawn_s);
		addMember(l,DeactivatePool_s);
		addMember(l,DestroyAllInactive_s);
		addMember(l,DestroyPool_s);
		addMember(l,DestroyAllPools_s);
		// _pools is registered with false as the trailing flag, unlike the true used for RadarAnim
		// fields. This fits accessors that ignore slot 1 and always use the singleton.
		addMember(l,"_pools",get__pools,set__pools,false);
		// The constructor and the parent type Utils.Singleton<PoolManager> are attached last,
		// after every member has been added to the table opened by getTypeTable.
		createTypeMetatable(l,constructor, typeof(PoolManager),typeof(Utils.Singleton<PoolManager>));
	}
}
