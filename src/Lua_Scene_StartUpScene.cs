/*
 * Binds Scene.StartUpScene for Lua through SLua. Instance callbacks take the scene object from
 * slot 1 and arguments from slot 2 onward, call the matching C# member, and push true followed by
 * any result. Static members and fields skip checkSelf and touch StartUpScene's static state
 * directly. Every callback catches exceptions and routes them to error. reg registers the methods,
 * field accessors and the write-only onClickScreen setter, then creates the metatable with a
 * constructor and BaseScene as parent, so Lua can build new scenes with new.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using SLua;

/// <summary>
/// Preserve keeps the binding from being stripped from Unity builds.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_Scene_StartUpScene : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Scene.StartUpScene o;
			// The parameterless constructor is used, and no stack slot is read, so any arguments
			// Lua passes to new are ignored. Lua receives the flag followed by the new object.
			o=new Scene.StartUpScene();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int VersionCheckIsShow(IntPtr l) {
		try {
			Scene.StartUpScene self=(Scene.StartUpScene)checkSelf(l);
			System.Boolean b;
			// The boolean result is pushed after the success flag, so Lua sees it as the call's
			// return value.
			b=self.VersionCheckIsShow();
			pushValue(l,true);
			pushValue(l,b);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Start(IntPtr l) {
		try {
			Scene.StartUpScene self=(Scene.StartUpScene)checkSelf(l);
			self.Start();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Update(IntPtr l) {
		try {
			Scene.StartUpScene self=(Scene.StartUpScene)checkSelf(l);
			self.Update();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int StartUp(IntPtr l) {
		try {
			Scene.StartUpScene self=(Scene.StartUpScene)checkSelf(l);
			self.StartUp();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ReturnToLogin(IntPtr l) {
		try {
			Scene.StartUpScene self=(Scene.StartUpScene)checkSelf(l);
			self.ReturnToLogin();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int HideWaitWin(IntPtr l) {
		try {
			Scene.StartUpScene self=(Scene.StartUpScene)checkSelf(l);
			self.HideWaitWin();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int RestartVersionUpdate(IntPtr l) {
		try {
			Scene.StartUpScene self=(Scene.StartUpScene)checkSelf(l);
			self.RestartVersionUpdate();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int CheckFileExist(IntPtr l) {
		try {
			Scene.StartUpScene self=(Scene.StartUpScene)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			Scene.StartUpScene.FileCheckCallback a3;
			// The callback is read from slot 4 and passed straight to CheckFileExist. The op from
			// checkDelegate is discarded here because nothing is assigned or combined.
			LuaDelegation.checkDelegate(l,4,out a3);
			self.CheckFileExist(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int PostHttpMessage(IntPtr l) {
		try {
			Scene.StartUpScene self=(Scene.StartUpScene)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			// Both strings are read in order from slots 2 and 3 and forwarded in that order.
			self.PostHttpMessage(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SendHttpMessage(IntPtr l) {
		try {
			Scene.StartUpScene self=(Scene.StartUpScene)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.SendHttpMessage(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnEventSocketConnectOK(IntPtr l) {
		try {
			Scene.StartUpScene self=(Scene.StartUpScene)checkSelf(l);
			EventManager.EventMultiArgs a1;
			// The event argument object is read from slot 2 and passed to the handler unchanged.
			checkType(l,2,out a1);
			self.OnEventSocketConnectOK(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnEventSocketChangeOK(IntPtr l) {
		try {
			Scene.StartUpScene self=(Scene.StartUpScene)checkSelf(l);
			EventManager.EventMultiArgs a1;
			checkType(l,2,out a1);
			self.OnEventSocketChangeOK(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int CheckIsNeedUpdate(IntPtr l) {
		try {
			Scene.StartUpScene self=(Scene.StartUpScene)checkSelf(l);
			self.CheckIsNeedUpdate();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetVersionXml(IntPtr l) {
		try {
			Scene.StartUpScene self=(Scene.StartUpScene)checkSelf(l);
			// The enumerator is returned to Lua as an object; this binding does not advance it.
			System.Collections.IEnumerator ret=self.GetVersionXml();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ReturnToLoginAndUpdate_s(IntPtr l) {
		try {
			// This is a static call, so no self is read from slot 1.
			Scene.StartUpScene.ReturnToLoginAndUpdate();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get__tfSceneCamera(IntPtr l) {
		try {
			pushValue(l,true);
			// Static field getters read no self and push the field value after the flag.
			pushValue(l,Scene.StartUpScene._tfSceneCamera);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set__tfSceneCamera(IntPtr l) {
		try {
			UnityEngine.Transform v;
			// As in the instance setters, the new value is taken from slot 2.
			checkType(l,2,out v);
			Scene.StartUpScene._tfSceneCamera=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get__sceneCamera(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,Scene.StartUpScene._sceneCamera);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set__sceneCamera(IntPtr l) {
		try {
			UnityEngine.Camera v;
			checkType(l,2,out v);
			// Assigning here changes the static camera seen by every StartUpScene.
			Scene.StartUpScene._sceneCamera=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get__listenerObject(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,Scene.StartUpScene._listenerObject);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set__listenerObject(IntPtr l) {
		try {
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			Scene.StartUpScene._listenerObject=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_bindString(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,Scene.StartUpScene.bindString);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_bindString(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			// bindString is static, so the assignment is shared by all instances.
			Scene.StartUpScene.bindString=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get__tmpLoginUrl(IntPtr l) {
		try {
			// _tmpLoginUrl is the only field bound here that belongs to an instance, so its
			// accessors call checkSelf.
			Scene.StartUpScene self=(Scene.StartUpScene)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self._tmpLoginUrl);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set__tmpLoginUrl(IntPtr l) {
		try {
			Scene.StartUpScene self=(Scene.StartUpScene)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self._tmpLoginUrl=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_onClickScreen(IntPtr l) {
		try {
			Scene.StartUpScene.ScreensDelegate v;
			// This uses the same op rule as other delegate setters: 0 replaces, 1 appends, 2
			// removes. It applies to the static onClickScreen, so the change affects every scene.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) Scene.StartUpScene.onClickScreen=v;
			else if(op==1) Scene.StartUpScene.onClickScreen+=v;
			else if(op==2) Scene.StartUpScene.onClickScreen-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		// The table name includes the namespace, and Lua code must use this same dotted name.
		getTypeTable(l,"Scene.StartUpScene");
		addMember(l,VersionCheckIsShow);
		addMember(l,Start);
		addMember(l,Update);
		addMember(l,StartUp);
		addMember(l,ReturnToLogin);
		addMember(l,HideWaitWin);
		addMember(l,RestartVersionUpdate);
		addMember(l,CheckFileExist);
		addMember(l,PostHttpMessage);
		addMember(l,SendHttpMessage);
		addMember(l,OnEventSocketConnectOK);
		addMember(l,OnEventSocketChangeOK);
		addMember(l,CheckIsNeedUpdate);
		addMember(l,GetVersionXml);
		// The static ReturnToLoginAndUpdate is registered through the same addMember overload as
		// the instance methods.
		addMember(l,ReturnToLoginAndUpdate_s);
		// The false flag marks these fields as static, unlike _tmpLoginUrl, which is registered
		// with true.
		addMember(l,"_tfSceneCamera",get__tfSceneCamera,set__tfSceneCamera,false);
		addMember(l,"_sceneCamera",get__sceneCamera,set__sceneCamera,false);
		addMember(l,"_listenerObject",get__listenerObject,set__listenerObject,false);
		addMember(l,"bindString",get_bindString,set_bindString,false);
		addMember(l,"_tmpLoginUrl",get__tmpLoginUrl,set__tmpLoginUrl,true);
		// onClickScreen has a null getter, so it is write-only from Lua.
		addMember(l,"onClickScreen",null,set_onClickScreen,false);
		// Unlike RotationMono, this type registers a constructor, so Lua can create instances.
		// BaseScene is linked as the parent type.
		createTypeMetatable(l,constructor, typeof(Scene.StartUpScene),typeof(Scene.BaseScene));
	}
}
