/*
 * Exposes the methods of a JARUtilTools MonoBehaviour to Lua scripts through SLua, with one static
 * wrapper per method. Each wrapper reads the instance from stack slot 1 and typed arguments from
 * slot 2 onward, then calls the matching instance method. It then pushes true, followed by the
 * method's return value if there is one, and returns how many values it pushed. Exceptions are
 * caught and passed to SLua's error helper, so no C# exception crosses into the Lua runtime. The
 * reg method must run during binding setup to register every wrapper in the JARUtilTools type
 * table and link that table's metatable to MonoBehaviour.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Deriving from SLua.LuaObject lets the unqualified helpers in asyncHttpUploadFile and reg resolve
/// to its static members. These are checkSelf, checkType, matchType, checkArray, pushValue, error,
/// addMember, getTypeTable and createTypeMetatable. The other wrappers call the same helpers with
/// the full SLua.LuaObject prefix.
/// </summary>
public class Lua_JARUtilTools : SLua.LuaObject {
	/// <summary>
	/// The attribute marks this static method as a LuaCSFunction callback, which ahead-of-time
	/// compiled builds need before a managed method can be handed to native Lua as a function
	/// pointer. Every wrapper below carries the same attribute for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int startLocalNotification(IntPtr l)
	{
		// A wrapper for a method with no result pushes only the success flag and returns 1.
		try
		{
			((JARUtilTools)SLua.LuaObject.checkSelf(l)).startLocalNotification();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			// Exceptions from checkSelf, the cast, argument reading or the called method all land
			// here. The helper's return value is passed straight back as the number of results Lua
			// should read.
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SaveScreenshot(IntPtr l)
	{
		try
		{
			((JARUtilTools)SLua.LuaObject.checkSelf(l)).SaveScreenshot();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetAssetBundleBytes(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			string a1;
			// Slot 2 is the first real argument because slot 1 holds the instance. If the value
			// cannot be read as a string, checkType throws and control moves to the catch block.
			SLua.LuaObject.checkType(l, 2, out a1);
			var ret=self.GetAssetBundleBytes(a1);
			// A wrapper whose method returns something pushes true first and the result second,
			// then returns 2. Swapping the two pushes would swap the order in which the script
			// receives them.
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int copyString2Clipboard(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			string a1;
			// Same single-string shape as GetAssetBundleBytes, but copyString2Clipboard returns
			// nothing, so only the flag follows.
			SLua.LuaObject.checkType(l, 2, out a1);
			self.copyString2Clipboard(a1);
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int getStringFromClipboard(IntPtr l)
	{
		try
		{
			// With no arguments beyond the instance, the result can be read and pushed directly
			// after checkSelf.
			var ret=((JARUtilTools)SLua.LuaObject.checkSelf(l)).getStringFromClipboard();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int getCPUName(IntPtr l)
	{
		try
		{
			// The Lua type of each pushed result follows the pushValue overload that C# picks for
			// the return type at compile time.
			var ret=((JARUtilTools)SLua.LuaObject.checkSelf(l)).getCPUName();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int getCPUMaxFreqM(IntPtr l)
	{
		try
		{
			var ret=((JARUtilTools)SLua.LuaObject.checkSelf(l)).getCPUMaxFreqM();
			SLua.LuaObject.pushValue(l,true);
			// If getCPUMaxFreqM's return type changes, the rebuilt wrapper pushes a different Lua
			// type with no edit here.
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int getCPUCoreNum(IntPtr l)
	{
		try
		{
			var ret=((JARUtilTools)SLua.LuaObject.checkSelf(l)).getCPUCoreNum();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int getTotalMemoryKB(IntPtr l)
	{
		try
		{
			// getTotalMemoryKB and getAvailableMemoryKB both use the zero-argument, two-result
			// shape, so a script reads each figure from the second returned value.
			var ret=((JARUtilTools)SLua.LuaObject.checkSelf(l)).getTotalMemoryKB();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int getAvailableMemoryKB(IntPtr l)
	{
		try
		{
			var ret=((JARUtilTools)SLua.LuaObject.checkSelf(l)).getAvailableMemoryKB();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int playVideo(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			string a1;
			// Arguments are read in slot order, 2 through 6, and passed positionally. Reordering
			// these checkType calls would shift which Lua argument reaches which parameter of
			// playVideo.
			SLua.LuaObject.checkType(l, 2, out a1);
			int a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			int a3;
			SLua.LuaObject.checkType(l, 4, out a3);
			int a4;
			SLua.LuaObject.checkType(l, 5, out a4);
			int a5;
			SLua.LuaObject.checkType(l, 6, out a5);
			UtilTools.onPlayVideoComplete a6;
			// checkDelegate converts the value in slot 7 into a UtilTools.onPlayVideoComplete
			// delegate, so the completion callback can come from script code. Counting the
			// instance, it is the seventh value on the stack.
			SLua.LuaDelegation.checkDelegate(l, 7, out a6);
			self.playVideo(a1,a2,a3,a4,a5,a6);
			// Only the flag is pushed here. Anything playVideo reports on completion reaches the
			// script through the delegate in a6, not through this call's results.
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetDeviceUUID(IntPtr l)
	{
		try
		{
			// Like GetAndroidVersion and GetAllID below, this wrapper takes no arguments and
			// returns the flag plus one value.
			var ret=((JARUtilTools)SLua.LuaObject.checkSelf(l)).GetDeviceUUID();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetAndroidVersion(IntPtr l)
	{
		try
		{
			var ret=((JARUtilTools)SLua.LuaObject.checkSelf(l)).GetAndroidVersion();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetAllID(IntPtr l)
	{
		try
		{
			var ret=((JARUtilTools)SLua.LuaObject.checkSelf(l)).GetAllID();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int openPackage(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			string a1;
			// openPackage takes three strings from slots 2, 3 and 4 in that order, and its result
			// is pushed after the flag.
			SLua.LuaObject.checkType(l, 2, out a1);
			string a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			string a3;
			SLua.LuaObject.checkType(l, 4, out a3);
			var ret=self.openPackage(a1,a2,a3);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int startInstallAPK(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			string a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			// The single string argument is forwarded unchanged; this wrapper applies no check of
			// its own to its content.
			var ret=self.startInstallAPK(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int asyncHttpDownloadFile(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			string a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			bool a2;
			// Slot 3 is read as a bool between two strings, so a call such as
			// tools:asyncHttpDownloadFile(u, true, p, n, 5, s) maps slots 2 to 7 onto a1 to a6.
			// That call returns only the flag, so whatever the download produces later is not part
			// of this call's results.
			SLua.LuaObject.checkType(l, 3, out a2);
			string a3;
			SLua.LuaObject.checkType(l, 4, out a3);
			string a4;
			SLua.LuaObject.checkType(l, 5, out a4);
			int a5;
			SLua.LuaObject.checkType(l, 6, out a5);
			string a6;
			SLua.LuaObject.checkType(l, 7, out a6);
			self.asyncHttpDownloadFile(a1,a2,a3,a4,a5,a6);
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int asyncHttpUploadFile(IntPtr l)
	{
		try{
			// argc is the number of values on the stack, the instance included. matchType receives
			// it together with starting slot 2 and the expected types in order.
			int argc = LuaDLL.lua_gettop(l);
			// The byte[] type list is tested before the all-string list. If a call's fifth-slot
			// value could satisfy both, the byte-array overload of asyncHttpUploadFile is the one
			// invoked, so swapping the branches would change that choice.
			if(matchType(l,argc,2,typeof(string),typeof(bool),typeof(string),typeof(byte[]),typeof(string))){
				JARUtilTools self=(JARUtilTools)checkSelf(l);
				string a1;
				checkType(l,2,out a1);
				bool a2;
				checkType(l,3,out a2);
				string a3;
				checkType(l,4,out a3);
				byte[] a4;
				// The byte-array argument is read with checkArray rather than checkType, which
				// builds the byte[] from the Lua value in slot 5.
				checkArray(l,5,out a4);
				string a5;
				checkType(l,6,out a5);
				self.asyncHttpUploadFile(a1,a2,a3,a4,a5);
				pushValue(l,true);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(string),typeof(bool),typeof(string),typeof(string),typeof(string))){
				JARUtilTools self=(JARUtilTools)checkSelf(l);
				string a1;
				checkType(l,2,out a1);
				bool a2;
				checkType(l,3,out a2);
				string a3;
				checkType(l,4,out a3);
				string a4;
				checkType(l,5,out a4);
				string a5;
				checkType(l,6,out a5);
				self.asyncHttpUploadFile(a1,a2,a3,a4,a5);
				pushValue(l,true);
				return 1;
			}
			// Reached only when neither type list matches. No exception is raised; the wrapper
			// itself pushes false and a message and returns 2.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e){
			// The unqualified error resolves to the helper inherited from SLua.LuaObject, the same
			// one the other wrappers call with its full name.
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int pickPhotoFromAlbum(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			string a1;
			// pickPhotoFromAlbum and pickPhotoFromCamera share one layout: a string, a bool, two
			// ints and a string, read from slots 2 to 6.
			SLua.LuaObject.checkType(l, 2, out a1);
			bool a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			int a3;
			SLua.LuaObject.checkType(l, 4, out a3);
			int a4;
			SLua.LuaObject.checkType(l, 5, out a4);
			string a5;
			SLua.LuaObject.checkType(l, 6, out a5);
			self.pickPhotoFromAlbum(a1,a2,a3,a4,a5);
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int pickPhotoFromCamera(IntPtr l)
	{
		try
		{
			// This wrapper matches pickPhotoFromAlbum line for line except for the method it
			// calls, so a change to the argument list usually needs making in both.
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			string a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			bool a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			int a3;
			SLua.LuaObject.checkType(l, 4, out a3);
			int a4;
			SLua.LuaObject.checkType(l, 5, out a4);
			string a5;
			SLua.LuaObject.checkType(l, 6, out a5);
			self.pickPhotoFromCamera(a1,a2,a3,a4,a5);
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetIMEI(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			int a1;
			// The int in slot 2 is forwarded as is. This wrapper does no range check, so any limit
			// on it belongs to JARUtilTools.GetIMEI.
			SLua.LuaObject.checkType(l, 2, out a1);
			var ret=self.GetIMEI(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetMAC(IntPtr l)
	{
		try
		{
			var ret=((JARUtilTools)SLua.LuaObject.checkSelf(l)).GetMAC();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetDeviceId(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			int a1;
			// GetDeviceId, GetWifi and GetTeleSignalStrength share GetIMEI's shape: one int in,
			// one result out after the flag.
			SLua.LuaObject.checkType(l, 2, out a1);
			var ret=self.GetDeviceId(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetWifi(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			int a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			var ret=self.GetWifi(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetTeleSignalStrength(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			int a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			var ret=self.GetTeleSignalStrength(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int BatteryLevel(IntPtr l)
	{
		try
		{
			// BatteryLevel takes no arguments, so only the instance in slot 1 is checked before
			// the result is pushed.
			var ret=((JARUtilTools)SLua.LuaObject.checkSelf(l)).BatteryLevel();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int getWebRoomID(IntPtr l)
	{
		try
		{
			// getWebRoomID returns a value, while clearWebRoomID below returns only the flag.
			var ret=((JARUtilTools)SLua.LuaObject.checkSelf(l)).getWebRoomID();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int clearWebRoomID(IntPtr l)
	{
		try
		{
			((JARUtilTools)SLua.LuaObject.checkSelf(l)).clearWebRoomID();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ShareWeChat(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			CommonShareInfo a1;
			// Slot 2 is read as a CommonShareInfo object. A value of another type makes checkType
			// throw, which the catch turns into an error result.
			SLua.LuaObject.checkType(l, 2, out a1);
			self.ShareWeChat(a1);
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SharePictrue(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			CommonShareInfo a1;
			// SharePictrue reads its argument exactly as ShareWeChat does; the two wrappers differ
			// only in the method they call.
			SLua.LuaObject.checkType(l, 2, out a1);
			self.SharePictrue(a1);
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int initAudioManager(IntPtr l)
	{
		try
		{
			((JARUtilTools)SLua.LuaObject.checkSelf(l)).initAudioManager();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int clearAudio(IntPtr l)
	{
		try
		{
			((JARUtilTools)SLua.LuaObject.checkSelf(l)).clearAudio();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int deleteAudio(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			string a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			self.deleteAudio(a1);
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int addAudioName(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			string a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			self.addAudioName(a1);
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int startRecord(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			string a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			// startRecord is the only recording wrapper here that pushes a result as well as the
			// flag.
			var ret=self.startRecord(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int stopRecord(IntPtr l)
	{
		try
		{
			((JARUtilTools)SLua.LuaObject.checkSelf(l)).stopRecord();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int playAudio(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			string a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			self.playAudio(a1);
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int PlaySound(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			int a1;
			// PlaySound reads an int from slot 2 and a float from slot 3, so a script passes them
			// in that order after the instance.
			SLua.LuaObject.checkType(l, 2, out a1);
			float a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			self.PlaySound(a1,a2);
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int loadSound(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			string a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			// loadSound pushes its result after the flag. unloadSound below takes an int, but
			// nothing in this wrapper links the two values.
			var ret=self.loadSound(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int unloadSound(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			int a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			self.unloadSound(a1);
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GoToOtherApp(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			string a1;
			// GoToOtherApp reads two strings from slots 2 and 3, while StartOtherApp below takes
			// one.
			SLua.LuaObject.checkType(l, 2, out a1);
			string a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			self.GoToOtherApp(a1,a2);
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int IfAppInstalled(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			string a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			// IfAppInstalled forwards one string and pushes the method's result after the flag.
			var ret=self.IfAppInstalled(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int StartOtherApp(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			string a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			self.StartOtherApp(a1);
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int InitWeChat(IntPtr l)
	{
		try
		{
			((JARUtilTools)SLua.LuaObject.checkSelf(l)).InitWeChat();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int LoginWeChat(IntPtr l)
	{
		try
		{
			((JARUtilTools)SLua.LuaObject.checkSelf(l)).LoginWeChat();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetDeviceModel(IntPtr l)
	{
		try
		{
			// GetDeviceModel, GetDeviceName and GetNetType share the zero-argument, two-result
			// shape.
			var ret=((JARUtilTools)SLua.LuaObject.checkSelf(l)).GetDeviceModel();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetDeviceName(IntPtr l)
	{
		try
		{
			var ret=((JARUtilTools)SLua.LuaObject.checkSelf(l)).GetDeviceName();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetNetType(IntPtr l)
	{
		try
		{
			var ret=((JARUtilTools)SLua.LuaObject.checkSelf(l)).GetNetType();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int savePicToGallery(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			string a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			self.savePicToGallery(a1);
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int shouldShowRequestPermission(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			string a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			// shouldShowRequestPermission returns a value. The two requestPermission wrappers
			// below take the same single string but push only the flag.
			var ret=self.shouldShowRequestPermission(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int requestPermissionListWithouAsk(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			string a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			self.requestPermissionListWithouAsk(a1);
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int requestPermissionWithouAsk(IntPtr l)
	{
		try
		{
			var self = ((JARUtilTools)SLua.LuaObject.checkSelf(l));
			string a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			self.requestPermissionWithouAsk(a1);
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int showApplicationSettingWin(IntPtr l)
	{
		try
		{
			((JARUtilTools)SLua.LuaObject.checkSelf(l)).showApplicationSettingWin();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int checkAndRequestPermission(IntPtr l)
	{
		try
		{
			((JARUtilTools)SLua.LuaObject.checkSelf(l)).checkAndRequestPermission();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// reg must run while SLua binds its types. getTypeTable opens the JARUtilTools table, each
	/// addMember stores one wrapper under its method name, and createTypeMetatable finishes the
	/// table. A wrapper defined above but missing from this list cannot be called from Lua.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"JARUtilTools");
		addMember(l,startLocalNotification);
		addMember(l,SaveScreenshot);
		addMember(l,GetAssetBundleBytes);
		addMember(l,copyString2Clipboard);
		addMember(l,getStringFromClipboard);
		addMember(l,getCPUName);
		addMember(l,getCPUMaxFreqM);
		addMember(l,getCPUCoreNum);
		addMember(l,getTotalMemoryKB);
		addMember(l,getAvailableMemoryKB);
		addMember(l,playVideo);
		addMember(l,GetDeviceUUID);
		addMember(l,GetAndroidVersion);
		addMember(l,GetAllID);
		addMember(l,openPackage);
		addMember(l,startInstallAPK);
		addMember(l,asyncHttpDownloadFile);
		// asyncHttpUploadFile is registered once even though it covers two C# overloads; the type
		// checks inside the wrapper choose between them at call time.
		addMember(l,asyncHttpUploadFile);
		addMember(l,pickPhotoFromAlbum);
		addMember(l,pickPhotoFromCamera);
		addMember(l,GetIMEI);
		addMember(l,GetMAC);
		addMember(l,GetDeviceId);
		addMember(l,GetWifi);
		addMember(l,GetTeleSignalStrength);
		addMember(l,BatteryLevel);
		addMember(l,getWebRoomID);
		addMember(l,clearWebRoomID);
		addMember(l,ShareWeChat);
		addMember(l,SharePictrue);
		addMember(l,initAudioManager);
		addMember(l,clearAudio);
		addMember(l,deleteAudio);
		addMember(l,addAudioName);
		addMember(l,startRecord);
		addMember(l,stopRecord);
		addMember(l,playAudio);
		addMember(l,PlaySound);
		addMember(l,loadSound);
		addMember(l,unloadSound);
		addMember(l,GoToOtherApp);
		addMember(l,IfAppInstalled);
		addMember(l,StartOtherApp);
		addMember(l,InitWeChat);
		addMember(l,LoginWeChat);
		addMember(l,GetDeviceModel);
		addMember(l,GetDeviceName);
		addMember(l,GetNetType);
		addMember(l,savePicToGallery);
		addMember(l,shouldShowRequestPermission);
		addMember(l,requestPermissionListWithouAsk);
		addMember(l,requestPermissionWithouAsk);
		addMember(l,showApplicationSettingWin);
		addMember(l,checkAndRequestPermission);
		// Passing null as the constructor registers no way to create a JARUtilTools from Lua, so
		// scripts work with instances supplied from C#. Naming MonoBehaviour as the parent type
		// lets member lookups that miss here fall through to MonoBehaviour's bound members.
		createTypeMetatable(l,null, typeof(JARUtilTools),typeof(MonoBehaviour));
	}
}
