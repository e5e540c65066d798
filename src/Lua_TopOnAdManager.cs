/*
 * Forwards Lua calls to TopOnAdManager's static methods and fields. Scripts use the fields through
 * the get_/set_ pairs, and they call feed, rewarded video, interstitial, full-screen video and
 * banner operations through the _s functions. Each callback returns the count of results it
 * pushed, and the first result is always a success flag. Where a method has several overloads, the
 * argument count from lua_gettop selects the one to call. reg has to run before any script uses
 * these members.
 */
using System;
using LuaInterface;
using SLua;

/// <summary>
/// Binds TopOnAdManager's static fields and methods to Lua, called with a dot
/// (TopOnAdManager.loadBanner()), so arguments start at slot 1. Methods with default arguments pick
/// their overload by the count the script passes.
/// </summary>
public class Lua_TopOnAdManager : LuaObject {
	/// <summary>
	/// Getter shape shared by all fields: true, then the field's current value, for 2 results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_interWidth(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TopOnAdManager.interWidth); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Setter shape shared by all fields: the value comes from slot 2, it is stored in the static
	/// field, and only true comes back (1 result).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_interWidth(IntPtr l) {
		try { int v; checkType(l,2,out v); TopOnAdManager.interWidth=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Reads the static field at call time, so a script sees any value set from C# since its last
	/// read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_interHeight(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TopOnAdManager.interHeight); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// checkType converts slot 2 to int. If that conversion throws, the catch turns the failure
	/// into an error result, and the field keeps its old value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_interHeight(IntPtr l) {
		try { int v; checkType(l,2,out v); TopOnAdManager.interHeight=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isSendCsj(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TopOnAdManager.isSendCsj); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Bool setter: checkType reads slot 2 as bool before the static field is assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isSendCsj(IntPtr l) {
		try { bool v; checkType(l,2,out v); TopOnAdManager.isSendCsj=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isSendGdt(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TopOnAdManager.isSendGdt); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isSendGdt(IntPtr l) {
		try { bool v; checkType(l,2,out v); TopOnAdManager.isSendGdt=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Same two-result getter shape, returning the isSendBaidu bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isSendBaidu(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TopOnAdManager.isSendBaidu); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isSendBaidu(IntPtr l) {
		try { bool v; checkType(l,2,out v); TopOnAdManager.isSendBaidu=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_aliMsg(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TopOnAdManager.aliMsg); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// String setter: slot 2 is read as a string and stored unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_aliMsg(IntPtr l) {
		try { string v; checkType(l,2,out v); TopOnAdManager.aliMsg=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sendType(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TopOnAdManager.sendType); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// sendType is stored as a plain int, with no range check in this binding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sendType(IntPtr l) {
		try { int v; checkType(l,2,out v); TopOnAdManager.sendType=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isTopOn(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TopOnAdManager.isTopOn); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Stores a bool straight into the static flag. Any effect of the flag is left to
	/// TopOnAdManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isTopOn(IntPtr l) {
		try { bool v; checkType(l,2,out v); TopOnAdManager.isTopOn=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isOFM(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TopOnAdManager.isOFM); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isOFM(IntPtr l) {
		try { bool v; checkType(l,2,out v); TopOnAdManager.isOFM=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// timeOut goes through as an int without conversion, so the binding applies no units or
	/// limits.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_timeOut(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TopOnAdManager.timeOut); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_timeOut(IntPtr l) {
		try { int v; checkType(l,2,out v); TopOnAdManager.timeOut=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_intervalT(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TopOnAdManager.intervalT); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// intervalT is assigned as given and is not checked against timeOut.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_intervalT(IntPtr l) {
		try { int v; checkType(l,2,out v); TopOnAdManager.intervalT=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_userId(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TopOnAdManager.userId); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// userId is stored as the string the script passes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_userId(IntPtr l) {
		try { string v; checkType(l,2,out v); TopOnAdManager.userId=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Static method bindings take their arguments from slot 1 upward. No value from the call is
	/// pushed back, so the script gets only true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int callBack_s(IntPtr l) {
		try { string a1; checkType(l,1,out a1); TopOnAdManager.callBack(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// initSDK has a 5-argument form (four strings and a bool) and a 6-argument form that adds a
	/// second bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int initSDK_s(IntPtr l) {
		try {
			// lua_gettop gives the number of arguments the script passed, which is the only key
			// used to pick the overload.
			int argc=LuaDLL.lua_gettop(l);
			// For example, initSDK("a","b","c","d",true) puts 5 values on the stack and takes this
			// branch.
			if(argc==5){
				string a1; checkType(l,1,out a1);
				string a2; checkType(l,2,out a2);
				string a3; checkType(l,3,out a3);
				string a4; checkType(l,4,out a4);
				bool a5; checkType(l,5,out a5);
				TopOnAdManager.initSDK(a1,a2,a3,a4,a5); pushValue(l,true); return 1;
			}
			else if(argc==6){
				string a1; checkType(l,1,out a1);
				string a2; checkType(l,2,out a2);
				string a3; checkType(l,3,out a3);
				string a4; checkType(l,4,out a4);
				bool a5; checkType(l,5,out a5);
				bool a6; checkType(l,6,out a6);
				TopOnAdManager.initSDK(a1,a2,a3,a4,a5,a6); pushValue(l,true); return 1;
			}
			// An unmatched count, such as 4 arguments, does not throw. It returns two results,
			// false and a message string, so the script must check the first result.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int initCustomMap_s(IntPtr l) {
		try { string a1; checkType(l,1,out a1); TopOnAdManager.initCustomMap(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// setChannel takes one string, or a string plus an int in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int setChannel_s(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==1){
				string a1; checkType(l,1,out a1);
				TopOnAdManager.setChannel(a1); pushValue(l,true); return 1;
			}
			else if(argc==2){
				string a1; checkType(l,1,out a1);
				int a2; checkType(l,2,out a2);
				TopOnAdManager.setChannel(a1,a2); pushValue(l,true); return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Both strings are read by position: slot 1 becomes the first argument and slot 2 the second.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int setCustomDataForPlacementID_s(IntPtr l) {
		try { string a1; checkType(l,1,out a1); string a2; checkType(l,2,out a2); TopOnAdManager.setCustomDataForPlacementID(a1,a2); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Takes one string from slot 1 and returns only the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int initFeed_s(IntPtr l) {
		try { string a1; checkType(l,1,out a1); TopOnAdManager.initFeed(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// loadFeed accepts zero, one or two ints; each count calls the overload with that many
	/// parameters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int loadFeed_s(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==0){
				TopOnAdManager.loadFeed(); pushValue(l,true); return 1;
			}
			else if(argc==1){
				int a1; checkType(l,1,out a1);
				TopOnAdManager.loadFeed(a1); pushValue(l,true); return 1;
			}
			else if(argc==2){
				int a1; checkType(l,1,out a1);
				int a2; checkType(l,2,out a2);
				TopOnAdManager.loadFeed(a1,a2); pushValue(l,true); return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// showFeed has overloads for zero to five ints. For example, showFeed(10,20) gives argc 2, so
	/// slots 1 and 2 go to the two-int overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int showFeed_s(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==0){
				TopOnAdManager.showFeed(); pushValue(l,true); return 1;
			}
			else if(argc==1){
				int a1; checkType(l,1,out a1);
				TopOnAdManager.showFeed(a1); pushValue(l,true); return 1;
			}
			else if(argc==2){
				int a1; checkType(l,1,out a1);
				int a2; checkType(l,2,out a2);
				TopOnAdManager.showFeed(a1,a2); pushValue(l,true); return 1;
			}
			else if(argc==3){
				int a1; checkType(l,1,out a1);
				int a2; checkType(l,2,out a2);
				int a3; checkType(l,3,out a3);
				TopOnAdManager.showFeed(a1,a2,a3); pushValue(l,true); return 1;
			}
			else if(argc==4){
				int a1; checkType(l,1,out a1);
				int a2; checkType(l,2,out a2);
				int a3; checkType(l,3,out a3);
				int a4; checkType(l,4,out a4);
				TopOnAdManager.showFeed(a1,a2,a3,a4); pushValue(l,true); return 1;
			}
			else if(argc==5){
				int a1; checkType(l,1,out a1);
				int a2; checkType(l,2,out a2);
				int a3; checkType(l,3,out a3);
				int a4; checkType(l,4,out a4);
				int a5; checkType(l,5,out a5);
				TopOnAdManager.showFeed(a1,a2,a3,a4,a5); pushValue(l,true); return 1;
			}
			// Six or more arguments match no branch and get false plus the message instead of a
			// call.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Takes no arguments; any values the script passes are ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int hideFeed_s(IntPtr l) {
		try { TopOnAdManager.hideFeed(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Query bindings push whatever the manager method returns as the second result, after true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int isFeedReady_s(IntPtr l) {
		try { var ret=TopOnAdManager.isFeedReady(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int isFeedLoading_s(IntPtr l) {
		try { var ret=TopOnAdManager.isFeedLoading(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Spelled feddGetWidth as in TopOnAdManager, because the name given to addMember comes from
	/// this method's name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int feddGetWidth_s(IntPtr l) {
		try { var ret=TopOnAdManager.feddGetWidth(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int feddGetHeight_s(IntPtr l) {
		try { var ret=TopOnAdManager.feddGetHeight(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Two strings from slots 1 and 2 are passed in order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int initVideo_s(IntPtr l) {
		try { string a1; checkType(l,1,out a1); string a2; checkType(l,2,out a2); TopOnAdManager.initVideo(a1,a2); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Key and value order follows the stack: slot 1 first, slot 2 second.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int setParam_s(IntPtr l) {
		try { string a1; checkType(l,1,out a1); string a2; checkType(l,2,out a2); TopOnAdManager.setParam(a1,a2); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// No argument count check; extra values on the stack are ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int loadVideo_s(IntPtr l) {
		try { TopOnAdManager.loadVideo(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int showVideo_s(IntPtr l) {
		try { TopOnAdManager.showVideo(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int isVideoReady_s(IntPtr l) {
		try { var ret=TopOnAdManager.isVideoReady(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int isVideoLoading_s(IntPtr l) {
		try { var ret=TopOnAdManager.isVideoLoading(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The return value is pushed as is, so its Lua type depends on what getVideoInfo returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int getVideoInfo_s(IntPtr l) {
		try { var ret=TopOnAdManager.getVideoInfo(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int cleanVideo_s(IntPtr l) {
		try { TopOnAdManager.cleanVideo(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Same two-string shape as initVideo and initFullVideo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int initInterAd_s(IntPtr l) {
		try { string a1; checkType(l,1,out a1); string a2; checkType(l,2,out a2); TopOnAdManager.initInterAd(a1,a2); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int loadInter_s(IntPtr l) {
		try { TopOnAdManager.loadInter(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int showInter_s(IntPtr l) {
		try { TopOnAdManager.showInter(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int isInterReady_s(IntPtr l) {
		try { var ret=TopOnAdManager.isInterReady(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int isInterLoading_s(IntPtr l) {
		try { var ret=TopOnAdManager.isInterLoading(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int getInterInfo_s(IntPtr l) {
		// Returns two results: true, then the value getInterInfo gives back.
		try { var ret=TopOnAdManager.getInterInfo(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int initFullVideo_s(IntPtr l) {
		try { string a1; checkType(l,1,out a1); string a2; checkType(l,2,out a2); TopOnAdManager.initFullVideo(a1,a2); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int loadFullVideo_s(IntPtr l) {
		try { TopOnAdManager.loadFullVideo(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int showFullVideo_s(IntPtr l) {
		try { TopOnAdManager.showFullVideo(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int isFullVideoReady_s(IntPtr l) {
		try { var ret=TopOnAdManager.isFullVideoReady(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int isFullVideoLoading_s(IntPtr l) {
		try { var ret=TopOnAdManager.isFullVideoLoading(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Unlike the other init bindings, the second argument is read as an int, not a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int initBanner_s(IntPtr l) {
		try { string a1; checkType(l,1,out a1); int a2; checkType(l,2,out a2); TopOnAdManager.initBanner(a1,a2); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// loadBanner takes zero, one or two ints, dispatched on argc like loadFeed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int loadBanner_s(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==0){
				TopOnAdManager.loadBanner(); pushValue(l,true); return 1;
			}
			else if(argc==1){
				int a1; checkType(l,1,out a1);
				TopOnAdManager.loadBanner(a1); pushValue(l,true); return 1;
			}
			else if(argc==2){
				int a1; checkType(l,1,out a1);
				int a2; checkType(l,2,out a2);
				TopOnAdManager.loadBanner(a1,a2); pushValue(l,true); return 1;
			}
			// Three or more arguments fall through to the false-plus-message result.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int showBanner_s(IntPtr l) {
		try { TopOnAdManager.showBanner(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Always reads exactly four ints from slots 1 to 4, with no argc dispatch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int showBannerWithPos_s(IntPtr l) {
		try { int a1; checkType(l,1,out a1); int a2; checkType(l,2,out a2); int a3; checkType(l,3,out a3); int a4; checkType(l,4,out a4); TopOnAdManager.showBannerWithPos(a1,a2,a3,a4); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int removeBanner_s(IntPtr l) {
		try { TopOnAdManager.removeBanner(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int hideBanner_s(IntPtr l) {
		try { TopOnAdManager.hideBanner(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Forwards with no arguments and pushes only the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int reshowBanner_s(IntPtr l) {
		try { TopOnAdManager.reshowBanner(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int isBannerReady_s(IntPtr l) {
		try { var ret=TopOnAdManager.isBannerReady(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Two results: true, then the value isBannerLoading returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int isBannerLoading_s(IntPtr l) {
		try { var ret=TopOnAdManager.isBannerLoading(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Builds the static table scripts reach as TopOnAdManager. Methods and fields must be added
	/// before createTypeMetatable closes the table.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TopOnAdManager");
		// Each function is registered under its method name; in SLua the _s suffix marks it as
		// static and is dropped from the Lua-visible name.
		addMember(l,callBack_s);
		addMember(l,initSDK_s);
		addMember(l,initCustomMap_s);
		addMember(l,setChannel_s);
		addMember(l,setCustomDataForPlacementID_s);
		addMember(l,initFeed_s);
		addMember(l,loadFeed_s);
		addMember(l,showFeed_s);
		addMember(l,hideFeed_s);
		addMember(l,isFeedReady_s);
		addMember(l,isFeedLoading_s);
		addMember(l,feddGetWidth_s);
		addMember(l,feddGetHeight_s);
		addMember(l,initVideo_s);
		addMember(l,setParam_s);
		addMember(l,loadVideo_s);
		addMember(l,showVideo_s);
		addMember(l,isVideoReady_s);
		addMember(l,isVideoLoading_s);
		addMember(l,getVideoInfo_s);
		addMember(l,cleanVideo_s);
		addMember(l,initInterAd_s);
		addMember(l,loadInter_s);
		addMember(l,showInter_s);
		addMember(l,isInterReady_s);
		addMember(l,isInterLoading_s);
		addMember(l,getInterInfo_s);
		addMember(l,initFullVideo_s);
		addMember(l,loadFullVideo_s);
		addMember(l,showFullVideo_s);
		addMember(l,isFullVideoReady_s);
		addMember(l,isFullVideoLoading_s);
		addMember(l,initBanner_s);
		addMember(l,loadBanner_s);
		addMember(l,showBanner_s);
		addMember(l,showBannerWithPos_s);
		addMember(l,removeBanner_s);
		addMember(l,hideBanner_s);
		addMember(l,reshowBanner_s);
		addMember(l,isBannerReady_s);
		addMember(l,isBannerLoading_s);
		// The trailing false registers these as static fields, read through the type table instead
		// of an instance.
		addMember(l,"interWidth",get_interWidth,set_interWidth,false);
		addMember(l,"interHeight",get_interHeight,set_interHeight,false);
		addMember(l,"isSendCsj",get_isSendCsj,set_isSendCsj,false);
		addMember(l,"isSendGdt",get_isSendGdt,set_isSendGdt,false);
		addMember(l,"isSendBaidu",get_isSendBaidu,set_isSendBaidu,false);
		addMember(l,"aliMsg",get_aliMsg,set_aliMsg,false);
		addMember(l,"sendType",get_sendType,set_sendType,false);
		addMember(l,"isTopOn",get_isTopOn,set_isTopOn,false);
		addMember(l,"isOFM",get_isOFM,set_isOFM,false);
		addMember(l,"timeOut",get_timeOut,set_timeOut,false);
		addMember(l,"intervalT",get_intervalT,set_intervalT,false);
		addMember(l,"userId",get_userId,set_userId,false);
		// Passes no constructor, so scripts cannot create a TopOnAdManager from this table.
		// MonoBehaviour is given as the parent type for member lookup.
		createTypeMetatable(l,null,typeof(TopOnAdManager),typeof(UnityEngine.MonoBehaviour));
	}
}
