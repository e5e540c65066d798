/// <summary>
/// Exposes DragonBones.Animation to Lua through SLua. Each static method is a callback that takes
/// the Lua state pointer, reads the target object from stack position 1 and any arguments from
/// position 2 upward, calls the matching Animation member, and pushes the outcome back. On success
/// every callback first pushes true and then at most one result, and returns how many values it
/// pushed, so Lua sees a status flag ahead of any value. An exception, including a failed cast of
/// the receiver, is caught and passed to SLua.LuaObject.error, whose return value becomes the
/// callback's result. reg attaches all callbacks to the Lua type table and has to run before Lua
/// code can reach them.
/// </summary>
public class Lua_DragonBones_Animation : SLua.LuaObject {
	/// <summary>
	/// Builds an Animation with its parameterless constructor. No Lua arguments are read, and the
	/// two pushed values (true, then the new object) make the return count 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			DragonBones.Animation o=new DragonBones.Animation();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int Reset(System.IntPtr l) {
		try {
			// Position 1 holds the receiver. If the value there is not an Animation, the cast
			// throws InvalidCastException and the catch below turns it into the error path.
			DragonBones.Animation self=(DragonBones.Animation)SLua.LuaObject.checkSelf(l);
			self.Reset();
			// Reset returns nothing, so only the success flag is pushed and the count is 1 rather
			// than 2.
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int Stop(System.IntPtr l) {
		try {
			DragonBones.Animation self=(DragonBones.Animation)SLua.LuaObject.checkSelf(l);
			System.String a1;
			// Arguments start at position 2 because position 1 is the receiver. The string read
			// here goes to Stop unchanged.
			SLua.LuaObject.checkType(l,2,out a1);
			self.Stop(a1);
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int PlayConfig(System.IntPtr l) {
		try {
			DragonBones.Animation self=(DragonBones.Animation)SLua.LuaObject.checkSelf(l);
			DragonBones.AnimationConfig a1;
			// The config is read with the generic checkType overload typed to AnimationConfig. Its
			// result from PlayConfig follows the flag on the stack.
			SLua.LuaObject.checkType<DragonBones.AnimationConfig>(l,2,out a1);
			var ret=self.PlayConfig(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int Play(System.IntPtr l) {
		try {
			DragonBones.Animation self=(DragonBones.Animation)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l,2,out a1);
			System.Int32 a2;
			// The Int32 at position 3 is passed to Play as its second argument. With a colon call
			// such as anim:Play(name, n), name lands at 2 and n at 3.
			SLua.LuaObject.checkType(l,3,out a2);
			var ret=self.Play(a1,a2);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// FadeIn reads six arguments from positions 2 through 7, in this order: a string, a Single,
	/// two Int32 values, a second string, and an AnimationFadeOutMode. Lua callers must supply them
	/// in exactly this order. For example, anim:FadeIn(name, 0.3, -1, 0, group, mode) puts name at
	/// 2 and mode at 7.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int FadeIn(System.IntPtr l) {
		try {
			DragonBones.Animation self=(DragonBones.Animation)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l,2,out a1);
			System.Single a2;
			SLua.LuaObject.checkType(l,3,out a2);
			System.Int32 a3;
			SLua.LuaObject.checkType(l,4,out a3);
			System.Int32 a4;
			SLua.LuaObject.checkType(l,5,out a4);
			System.String a5;
			SLua.LuaObject.checkType(l,6,out a5);
			DragonBones.AnimationFadeOutMode a6;
			// The fade-out mode is read with checkEnum rather than checkType because its type is
			// an enum.
			SLua.LuaObject.checkEnum<DragonBones.AnimationFadeOutMode>(l,7,out a6);
			var ret=self.FadeIn(a1,a2,a3,a4,a5,a6);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// The three GotoAndPlay wrappers share one layout: a name at 2, a position at 3 and an Int32
	/// at 4. They differ only in the type of the position value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int GotoAndPlayByTime(System.IntPtr l) {
		try {
			DragonBones.Animation self=(DragonBones.Animation)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l,2,out a1);
			// Time is read as a Single. The frame variant reads a UInt32 at this position instead.
			System.Single a2;
			SLua.LuaObject.checkType(l,3,out a2);
			System.Int32 a3;
			SLua.LuaObject.checkType(l,4,out a3);
			var ret=self.GotoAndPlayByTime(a1,a2,a3);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int GotoAndPlayByFrame(System.IntPtr l) {
		try {
			DragonBones.Animation self=(DragonBones.Animation)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l,2,out a1);
			// The frame number is read as UInt32, unlike the Single used by the time and progress
			// variants.
			System.UInt32 a2;
			SLua.LuaObject.checkType(l,3,out a2);
			System.Int32 a3;
			SLua.LuaObject.checkType(l,4,out a3);
			var ret=self.GotoAndPlayByFrame(a1,a2,a3);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int GotoAndPlayByProgress(System.IntPtr l) {
		try {
			DragonBones.Animation self=(DragonBones.Animation)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l,2,out a1);
			// Progress is read as a Single at position 3, the same type as the time variant, so
			// only the method called tells them apart.
			System.Single a2;
			SLua.LuaObject.checkType(l,3,out a2);
			System.Int32 a3;
			SLua.LuaObject.checkType(l,4,out a3);
			var ret=self.GotoAndPlayByProgress(a1,a2,a3);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// The GotoAndStop wrappers take just the name and the position, at 2 and 3, with no third
	/// argument. Each pushes the call's result after the flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int GotoAndStopByTime(System.IntPtr l) {
		try {
			DragonBones.Animation self=(DragonBones.Animation)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l,2,out a1);
			System.Single a2;
			SLua.LuaObject.checkType(l,3,out a2);
			var ret=self.GotoAndStopByTime(a1,a2);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int GotoAndStopByFrame(System.IntPtr l) {
		try {
			DragonBones.Animation self=(DragonBones.Animation)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l,2,out a1);
			// As in GotoAndPlayByFrame, the frame is read as UInt32 here.
			System.UInt32 a2;
			SLua.LuaObject.checkType(l,3,out a2);
			var ret=self.GotoAndStopByFrame(a1,a2);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int GotoAndStopByProgress(System.IntPtr l) {
		try {
			DragonBones.Animation self=(DragonBones.Animation)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l,2,out a1);
			System.Single a2;
			SLua.LuaObject.checkType(l,3,out a2);
			var ret=self.GotoAndStopByProgress(a1,a2);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// GetState and HasAnimation both look up by the string at position 2 and hand a single value
	/// back to Lua after the flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int GetState(System.IntPtr l) {
		try {
			DragonBones.Animation self=(DragonBones.Animation)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l,2,out a1);
			var ret=self.GetState(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int HasAnimation(System.IntPtr l) {
		try {
			DragonBones.Animation self=(DragonBones.Animation)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l,2,out a1);
			var ret=self.HasAnimation(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int GetStates(System.IntPtr l) {
		try {
			DragonBones.Animation self=(DragonBones.Animation)SLua.LuaObject.checkSelf(l);
			var ret=self.GetStates();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Property getters all follow one shape: read the receiver, push true, push the member's
	/// current value, and return 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_timeScale(System.IntPtr l) {
		try {
			DragonBones.Animation self=(DragonBones.Animation)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.timeScale);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_timeScale(System.IntPtr l) {
		try {
			DragonBones.Animation self=(DragonBones.Animation)SLua.LuaObject.checkSelf(l);
			System.Single v;
			// timeScale is read as a Single before being assigned to the property.
			SLua.LuaObject.checkType(l,2,out v);
			self.timeScale=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_isPlaying(System.IntPtr l) {
		try {
			DragonBones.Animation self=(DragonBones.Animation)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.isPlaying);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_isCompleted(System.IntPtr l) {
		try {
			DragonBones.Animation self=(DragonBones.Animation)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.isCompleted);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_lastAnimationName(System.IntPtr l) {
		try {
			DragonBones.Animation self=(DragonBones.Animation)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.lastAnimationName);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_animationNames(System.IntPtr l) {
		try {
			DragonBones.Animation self=(DragonBones.Animation)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.animationNames);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_animations(System.IntPtr l) {
		try {
			DragonBones.Animation self=(DragonBones.Animation)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.animations);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_animations(System.IntPtr l) {
		// The dictionary read from Lua is assigned in place of the current animations. No entries
		// are merged with the previous collection.
		try {
			DragonBones.Animation self=(DragonBones.Animation)SLua.LuaObject.checkSelf(l);
			System.Collections.Generic.Dictionary<System.String,DragonBones.AnimationData> v;
			SLua.LuaObject.checkType(l,2,out v);
			self.animations=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_animationConfig(System.IntPtr l) {
		try {
			DragonBones.Animation self=(DragonBones.Animation)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.animationConfig);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_lastAnimationState(System.IntPtr l) {
		try {
			DragonBones.Animation self=(DragonBones.Animation)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.lastAnimationState);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// getTypeTable opens the table for the name DragonBones.Animation, and every addMember call up
	/// to createTypeMetatable adds to that table, so this order must be kept.
	/// </summary>
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"DragonBones.Animation");
		// Methods are passed as bare delegates with no name string, unlike the properties
		// registered further down.
		SLua.LuaObject.addMember(l,Reset);
		SLua.LuaObject.addMember(l,Stop);
		SLua.LuaObject.addMember(l,PlayConfig);
		SLua.LuaObject.addMember(l,Play);
		SLua.LuaObject.addMember(l,FadeIn);
		SLua.LuaObject.addMember(l,GotoAndPlayByTime);
		SLua.LuaObject.addMember(l,GotoAndPlayByFrame);
		SLua.LuaObject.addMember(l,GotoAndPlayByProgress);
		SLua.LuaObject.addMember(l,GotoAndStopByTime);
		SLua.LuaObject.addMember(l,GotoAndStopByFrame);
		SLua.LuaObject.addMember(l,GotoAndStopByProgress);
		SLua.LuaObject.addMember(l,GetState);
		SLua.LuaObject.addMember(l,HasAnimation);
		SLua.LuaObject.addMember(l,GetStates);
		// Each property is registered with a name, a getter, an optional setter and a trailing
		// true. timeScale and animations are the only two given a setter.
		SLua.LuaObject.addMember(l,"timeScale",get_timeScale,set_timeScale,true);
		// A null setter means no assignment callback is registered, so from Lua this and the other
		// null-setter properties have only a getter.
		SLua.LuaObject.addMember(l,"isPlaying",get_isPlaying,null,true);
		SLua.LuaObject.addMember(l,"isCompleted",get_isCompleted,null,true);
		SLua.LuaObject.addMember(l,"lastAnimationName",get_lastAnimationName,null,true);
		SLua.LuaObject.addMember(l,"animationNames",get_animationNames,null,true);
		SLua.LuaObject.addMember(l,"animations",get_animations,set_animations,true);
		SLua.LuaObject.addMember(l,"animationConfig",get_animationConfig,null,true);
		SLua.LuaObject.addMember(l,"lastAnimationState",get_lastAnimationState,null,true);
		// Closes the registration by building the metatable. It binds constructor as the creation
		// function, ties the table to DragonBones.Animation, and names DragonBones.BaseObject as
		// the base type.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(DragonBones.Animation),typeof(DragonBones.BaseObject));
	}
}
