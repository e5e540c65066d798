/*
 * Exposes the RotationMono component to Lua through SLua. Each static callback takes the component
 * from stack slot 1 and reads any further arguments from slot 2 onward with checkType. It then
 * forwards them to the component and pushes true as a success flag. Exceptions are caught and
 * passed to error, so a bad argument becomes a Lua error instead of escaping into native code. reg
 * builds the Lua type table from these callbacks and getter/setter pairs, then creates the
 * metatable with MonoBehaviour as parent and no constructor.
 */
using System;
using LuaInterface;
using SLua;

/// <summary>
/// Preserve keeps this class from being removed by Unity's managed code stripping.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_RotationMono : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback lets this static method be handed to the native Lua runtime as a
	/// function pointer in AOT builds such as IL2CPP.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetSpeed(IntPtr l) {
		try {
			// Slot 1 holds the object the method was called on, so the four arguments map to slots
			// 2 through 5 in order: float, int, string, int.
			RotationMono self=(RotationMono)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			System.String a3;
			checkType(l,4,out a3);
			System.Int32 a4;
			checkType(l,5,out a4);
			self.SetSpeed(a1,a2,a3,a4);
			// Returning 1 gives Lua only the success flag, because SetSpeed has no result.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			// error turns the exception into a Lua error result. A wrong type in any slot read by
			// checkSelf or checkType also ends here before the component is touched.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetCurSpeed(IntPtr l) {
		try {
			RotationMono self=(RotationMono)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			self.SetCurSpeed(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetChangeSpeed(IntPtr l) {
		try {
			RotationMono self=(RotationMono)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			self.SetChangeSpeed(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetDir(IntPtr l) {
		try {
			RotationMono self=(RotationMono)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			self.SetDir(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ChangeDir(IntPtr l) {
		try {
			RotationMono self=(RotationMono)checkSelf(l);
			self.ChangeDir();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetSleepTime(IntPtr l) {
		try {
			RotationMono self=(RotationMono)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			System.Int32 a3;
			checkType(l,4,out a3);
			// Arguments come from slots 2 to 4 as float, float, int, in the order SetSleepTime
			// takes them.
			self.SetSleepTime(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetSpeedRate(IntPtr l) {
		try {
			RotationMono self=(RotationMono)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			self.SetSpeedRate(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_OnComplete(IntPtr l) {
		try {
			RotationMono self=(RotationMono)checkSelf(l);
			RotationMono.SpeedCompleteCallback v;
			// checkDelegate reads slot 2 and returns how to apply it: 0 replaces the invocation
			// list, 1 appends the handler and 2 removes it. Any other op leaves OnComplete
			// unchanged but still reports success.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.OnComplete=v;
			else if(op==1) self.OnComplete+=v;
			else if(op==2) self.OnComplete-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_target1(IntPtr l) {
		try {
			RotationMono self=(RotationMono)checkSelf(l);
			pushValue(l,true);
			// Getters return 2 values: the success flag first, then the field value.
			pushValue(l,self.target1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_target1(IntPtr l) {
		try {
			RotationMono self=(RotationMono)checkSelf(l);
			UnityEngine.Transform v;
			// The Transform is read from slot 2 and stored as is; a Lua nil reaching here would
			// clear target1 if checkType accepts it.
			checkType(l,2,out v);
			self.target1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_target2(IntPtr l) {
		try {
			RotationMono self=(RotationMono)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.target2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_target2(IntPtr l) {
		try {
			RotationMono self=(RotationMono)checkSelf(l);
			UnityEngine.Transform v;
			checkType(l,2,out v);
			self.target2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_target3(IntPtr l) {
		try {
			RotationMono self=(RotationMono)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.target3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_target3(IntPtr l) {
		try {
			RotationMono self=(RotationMono)checkSelf(l);
			UnityEngine.Transform v;
			checkType(l,2,out v);
			self.target3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_speed1(IntPtr l) {
		try {
			RotationMono self=(RotationMono)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.speed1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_speed1(IntPtr l) {
		try {
			RotationMono self=(RotationMono)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.speed1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_speed2(IntPtr l) {
		try {
			RotationMono self=(RotationMono)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.speed2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_speed2(IntPtr l) {
		try {
			RotationMono self=(RotationMono)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.speed2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_speed3(IntPtr l) {
		try {
			RotationMono self=(RotationMono)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.speed3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_speed3(IntPtr l) {
		try {
			RotationMono self=(RotationMono)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.speed3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_randomDir(IntPtr l) {
		try {
			RotationMono self=(RotationMono)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.randomDir);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_randomDir(IntPtr l) {
		try {
			RotationMono self=(RotationMono)checkSelf(l);
			System.Boolean v;
			// randomDir is converted from a Lua boolean in slot 2.
			checkType(l,2,out v);
			self.randomDir=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		// getTypeTable opens the table named RotationMono. All addMember calls must run after it
		// and before createTypeMetatable, which completes the type.
		getTypeTable(l,"RotationMono");
		addMember(l,SetSpeed);
		addMember(l,SetCurSpeed);
		addMember(l,SetChangeSpeed);
		addMember(l,SetDir);
		addMember(l,ChangeDir);
		addMember(l,SetSleepTime);
		addMember(l,SetSpeedRate);
		// OnComplete has a null getter, so Lua can assign, add or remove handlers but cannot read
		// the delegate back.
		addMember(l,"OnComplete",null,set_OnComplete,true);
		// The trailing true marks these as instance members, matching accessors that read the
		// component through checkSelf.
		addMember(l,"target1",get_target1,set_target1,true);
		addMember(l,"target2",get_target2,set_target2,true);
		addMember(l,"target3",get_target3,set_target3,true);
		addMember(l,"speed1",get_speed1,set_speed1,true);
		addMember(l,"speed2",get_speed2,set_speed2,true);
		addMember(l,"speed3",get_speed3,set_speed3,true);
		addMember(l,"randomDir",get_randomDir,set_randomDir,true);
		// With a null constructor Lua cannot create a RotationMono itself. MonoBehaviour is linked
		// as the parent type of the metatable.
		createTypeMetatable(l,null, typeof(RotationMono),typeof(UnityEngine.MonoBehaviour));
	}
}
