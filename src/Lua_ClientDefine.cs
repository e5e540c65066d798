/// <summary>
/// Exposes the static fields of ClientDefine to Lua scripts through SLua as twenty named
/// properties, all writable except PROJECT_NAME. Each get_ method pushes a true status followed by
/// the field's current value, and each set_ method reads the new value from stack slot 2, stores it
/// straight into the shared static field, and pushes only the status. Because the fields are
/// static, a write from Lua is seen by all C# code that reads ClientDefine, and the reverse holds
/// too. Any exception in an accessor is handed to SLua's error routine rather than escaping into
/// native code. reg must run against a live Lua state before any of these properties can be
/// reached.
/// </summary>
public class Lua_ClientDefine : SLua.LuaObject {
	/// <summary>
	/// The attribute marks the method as a native callback, so ahead-of-time compiled builds can
	/// hand it to the Lua runtime as a C function pointer. Every accessor below carries it for the
	/// same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_bInited(System.IntPtr l) {
		try {
			// The leading true is the status value that SLua's calling side checks before it takes
			// the second result. The returned 2 tells Lua how many values were pushed, so the
			// count must match the pushes above it.
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ClientDefine.bInited);
			return 2;
		}
		catch(System.Exception e) {
			// error reports the exception to the Lua state and returns the value count for that
			// path, so the failure surfaces in the Lua caller instead of unwinding through native
			// frames.
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_bInited(System.IntPtr l) {
		try {
			bool v;
			// Slot 1 holds the receiver passed by the Lua side, so the assigned value sits at slot
			// 2. If checkType throws on a value it cannot convert to bool, control jumps to the
			// catch before the assignment, and ClientDefine.bInited keeps its old value.
			SLua.LuaObject.checkType(l,2,out v);
			// The write goes straight to the static field, so C# code and later Lua reads see the
			// new value at once. No validation or notification happens on the way.
			ClientDefine.bInited=v;
			// Only the status is pushed and 1 returned, because an assignment hands no value back
			// to Lua.
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_PROJECT_NAME(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,true);
			// The field is read on every call, so Lua sees whatever ClientDefine holds at that
			// moment, not a value captured at registration time.
			SLua.LuaObject.pushValue(l,ClientDefine.PROJECT_NAME);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_APP_NAME(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ClientDefine.APP_NAME);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_APP_NAME(System.IntPtr l) {
		try {
			string v;
			// checkType's overload is chosen by the declared type of v. If the field's type
			// changes, this local must change with it, or the binding no longer compiles.
			SLua.LuaObject.checkType(l,2,out v);
			ClientDefine.APP_NAME=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_LUA_NAME(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ClientDefine.LUA_NAME);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_LUA_NAME(System.IntPtr l) {
		try {
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			ClientDefine.LUA_NAME=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_LOCAL_PROGRAM_VERSION(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ClientDefine.LOCAL_PROGRAM_VERSION);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_LOCAL_PROGRAM_VERSION(System.IntPtr l) {
		try {
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			ClientDefine.LOCAL_PROGRAM_VERSION=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_LOCAL_SOURCE_VERSION(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ClientDefine.LOCAL_SOURCE_VERSION);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_LOCAL_SOURCE_VERSION(System.IntPtr l) {
		try {
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			ClientDefine.LOCAL_SOURCE_VERSION=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_VERSION_CODE(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ClientDefine.VERSION_CODE);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_VERSION_CODE(System.IntPtr l) {
		try {
			int v;
			// VERSION_CODE is an int, so the int overload of checkType is used and the Lua value
			// at slot 2 is turned into an int before storage.
			SLua.LuaObject.checkType(l,2,out v);
			ClientDefine.VERSION_CODE=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_VERSION_SERVER_IP(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ClientDefine.VERSION_SERVER_IP);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_VERSION_SERVER_IP(System.IntPtr l) {
		try {
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			ClientDefine.VERSION_SERVER_IP=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_LOGIN_SERVER_IP(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ClientDefine.LOGIN_SERVER_IP);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_LOGIN_SERVER_IP(System.IntPtr l) {
		try {
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			ClientDefine.LOGIN_SERVER_IP=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_LOGIN_SERVER_PORT(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ClientDefine.LOGIN_SERVER_PORT);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_LOGIN_SERVER_PORT(System.IntPtr l) {
		try {
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// The value is stored as read. For example, a Lua assignment of 8080 leaves
			// LOGIN_SERVER_PORT equal to 8080 for every C# reader.
			ClientDefine.LOGIN_SERVER_PORT=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_GAME_IN_DEVELOPING(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ClientDefine.GAME_IN_DEVELOPING);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_GAME_IN_DEVELOPING(System.IntPtr l) {
		try {
			int v;
			// GAME_IN_DEVELOPING is held as an int rather than a bool, so Lua has to pass a number
			// here. If checkType rejects the value, the catch handles it and the field stays as it
			// was.
			SLua.LuaObject.checkType(l,2,out v);
			ClientDefine.GAME_IN_DEVELOPING=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_THIRD_PARTY_SDK(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ClientDefine.THIRD_PARTY_SDK);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_THIRD_PARTY_SDK(System.IntPtr l) {
		try {
			bool v;
			// THIRD_PARTY_SDK uses the bool shape, the same as bInited: the Lua value at slot 2 is
			// checked as a boolean before it is stored.
			SLua.LuaObject.checkType(l,2,out v);
			ClientDefine.THIRD_PARTY_SDK=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_LUA_MODULE(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ClientDefine.LUA_MODULE);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_LUA_MODULE(System.IntPtr l) {
		try {
			bool v;
			SLua.LuaObject.checkType(l,2,out v);
			ClientDefine.LUA_MODULE=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_bEnableLog(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ClientDefine.bEnableLog);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_bEnableLog(System.IntPtr l) {
		try {
			bool v;
			SLua.LuaObject.checkType(l,2,out v);
			ClientDefine.bEnableLog=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get__IsFirstUseStreamingAssets(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,true);
			// The leading underscore is part of the field name, so the accessor name has a double
			// underscore, while the Lua-visible key in reg keeps the single one.
			SLua.LuaObject.pushValue(l,ClientDefine._IsFirstUseStreamingAssets);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set__IsFirstUseStreamingAssets(System.IntPtr l) {
		try {
			bool v;
			SLua.LuaObject.checkType(l,2,out v);
			ClientDefine._IsFirstUseStreamingAssets=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get__OpenGuideFlag(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ClientDefine._OpenGuideFlag);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set__OpenGuideFlag(System.IntPtr l) {
		try {
			int v;
			// _OpenGuideFlag, _ShowGuideSwitch, _OpenNotice and _LoginType all follow this int
			// pattern and differ only in the target field.
			SLua.LuaObject.checkType(l,2,out v);
			ClientDefine._OpenGuideFlag=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get__ShowGuideSwitch(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ClientDefine._ShowGuideSwitch);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set__ShowGuideSwitch(System.IntPtr l) {
		try {
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			ClientDefine._ShowGuideSwitch=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get__OpenNotice(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ClientDefine._OpenNotice);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set__OpenNotice(System.IntPtr l) {
		try {
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			ClientDefine._OpenNotice=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get__DoNotCheckVersion(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ClientDefine._DoNotCheckVersion);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set__DoNotCheckVersion(System.IntPtr l) {
		try {
			bool v;
			SLua.LuaObject.checkType(l,2,out v);
			// _DoNotCheckVersion is stored as a bool, so Lua must pass a boolean rather than a
			// number for this member.
			ClientDefine._DoNotCheckVersion=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get__LoginType(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ClientDefine._LoginType);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set__LoginType(System.IntPtr l) {
		try {
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			ClientDefine._LoginType=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Builds the Lua-side ClientDefine table, and the calls must stay in this order. getTypeTable
	/// opens the table that each addMember writes into, and createTypeMetatable closes it off as a
	/// type.
	/// </summary>
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"ClientDefine");
		// The final false registers the member as static, so Lua reaches it through the type table
		// itself and not through an instance. The string is the key Lua code uses.
		SLua.LuaObject.addMember(l,"bInited",get_bInited,set_bInited,false);
		// Passing null as the setter leaves PROJECT_NAME with a getter only, so Lua can read it
		// but cannot assign it through this binding.
		SLua.LuaObject.addMember(l,"PROJECT_NAME",get_PROJECT_NAME,null,false);
		SLua.LuaObject.addMember(l,"APP_NAME",get_APP_NAME,set_APP_NAME,false);
		SLua.LuaObject.addMember(l,"LUA_NAME",get_LUA_NAME,set_LUA_NAME,false);
		SLua.LuaObject.addMember(l,"LOCAL_PROGRAM_VERSION",get_LOCAL_PROGRAM_VERSION,set_LOCAL_PROGRAM_VERSION,false);
		SLua.LuaObject.addMember(l,"LOCAL_SOURCE_VERSION",get_LOCAL_SOURCE_VERSION,set_LOCAL_SOURCE_VERSION,false);
		// Each key has to be paired with the accessors for the same field. Pairing VERSION_CODE
		// with another field's getter would make Lua silently read the wrong value.
		SLua.LuaObject.addMember(l,"VERSION_CODE",get_VERSION_CODE,set_VERSION_CODE,false);
		SLua.LuaObject.addMember(l,"VERSION_SERVER_IP",get_VERSION_SERVER_IP,set_VERSION_SERVER_IP,false);
		SLua.LuaObject.addMember(l,"LOGIN_SERVER_IP",get_LOGIN_SERVER_IP,set_LOGIN_SERVER_IP,false);
		SLua.LuaObject.addMember(l,"LOGIN_SERVER_PORT",get_LOGIN_SERVER_PORT,set_LOGIN_SERVER_PORT,false);
		SLua.LuaObject.addMember(l,"GAME_IN_DEVELOPING",get_GAME_IN_DEVELOPING,set_GAME_IN_DEVELOPING,false);
		SLua.LuaObject.addMember(l,"THIRD_PARTY_SDK",get_THIRD_PARTY_SDK,set_THIRD_PARTY_SDK,false);
		SLua.LuaObject.addMember(l,"LUA_MODULE",get_LUA_MODULE,set_LUA_MODULE,false);
		SLua.LuaObject.addMember(l,"bEnableLog",get_bEnableLog,set_bEnableLog,false);
		SLua.LuaObject.addMember(l,"_IsFirstUseStreamingAssets",get__IsFirstUseStreamingAssets,set__IsFirstUseStreamingAssets,false);
		SLua.LuaObject.addMember(l,"_OpenGuideFlag",get__OpenGuideFlag,set__OpenGuideFlag,false);
		SLua.LuaObject.addMember(l,"_ShowGuideSwitch",get__ShowGuideSwitch,set__ShowGuideSwitch,false);
		SLua.LuaObject.addMember(l,"_OpenNotice",get__OpenNotice,set__OpenNotice,false);
		SLua.LuaObject.addMember(l,"_DoNotCheckVersion",get__DoNotCheckVersion,set__DoNotCheckVersion,false);
		// _LoginType is the last of the twenty members. A new ClientDefine field needs its own
		// get_/set_ pair and a line here, added before createTypeMetatable runs.
		SLua.LuaObject.addMember(l,"_LoginType",get__LoginType,set__LoginType,false);
		// A null constructor means Lua cannot create ClientDefine objects through this binding.
		// The last argument names MonoBehaviour as the parent type for SLua's type lookup.
		SLua.LuaObject.createTypeMetatable(l,null, typeof(ClientDefine),typeof(UnityEngine.MonoBehaviour));
	}
}
