/// <summary>
/// Exposes DOTween's audio shortcuts to Lua scripts through SLua. Each static wrapper reads its
/// arguments off the Lua stack by position, calls the matching DG.Tweening.DOTweenModuleAudio
/// method and pushes the results back. Every wrapper hands Lua two values: a leading true, then the
/// tween or int that DOTween produced. Any exception thrown while reading arguments or tweening is
/// routed to SLua.LuaObject.error instead of escaping into the native caller. None of the wrappers
/// is reachable from scripts until reg has run on a Lua state and bound them into the type table
/// named after the DOTween class.
/// </summary>
public class Lua_DG_Tweening_DOTweenModuleAudio : SLua.LuaObject {
	/// <summary>
	/// The attribute marks this static method as a LuaCSFunction callback that the native Lua
	/// library invokes through a function pointer, so removing it can break calls from Lua on
	/// ahead-of-time compiled platforms.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DOFade_s(System.IntPtr l) {
		// Lua stack slots count from 1, so slot 1 is the first argument a script passes: the
		// AudioSource to tween, followed by two numbers.
		try {
			UnityEngine.AudioSource a;
			// If any check throws, control jumps to the catch block before DOFade runs, so no
			// tween is created from partially read input.
			SLua.LuaObject.checkType<UnityEngine.AudioSource>(l, 1, out a);
			System.Single b;
			SLua.LuaObject.checkType(l, 2, out b);
			System.Single c;
			SLua.LuaObject.checkType(l, 3, out c);
			// Slots 2 and 3 go to DOFade in DOTween's parameter order, which is the end volume and
			// then the duration.
			DG.Tweening.Tweener d = DG.Tweening.DOTweenModuleAudio.DOFade(a, b, c);
			// The leading true tells the Lua caller the call succeeded, and returning 2 tells Lua
			// how many values sit on the stack, so changing the pushes without changing the count
			// misaligns what the script receives.
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, d);
			return 2;
		}
		catch(System.Exception e) {
			// The exception must not unwind through the native Lua frames, so it is handed to
			// SLua's error helper and that helper's result becomes this callback's return value.
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DOPitch_s(System.IntPtr l) {
		try {
			UnityEngine.AudioSource a;
			SLua.LuaObject.checkType<UnityEngine.AudioSource>(l, 1, out a);
			System.Single b;
			SLua.LuaObject.checkType(l, 2, out b);
			System.Single c;
			SLua.LuaObject.checkType(l, 3, out c);
			// Same shape as DOFade_s, except that slot 2 becomes the target pitch instead of the
			// volume.
			DG.Tweening.Tweener d = DG.Tweening.DOTweenModuleAudio.DOPitch(a, b, c);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, d);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DOSetFloat_s(System.IntPtr l) {
		try {
			UnityEngine.Audio.AudioMixer a;
			// Here the target is an AudioMixer rather than an AudioSource, and the string in slot
			// 2 names the exposed mixer parameter that DOSetFloat animates; slots 3 and 4 are the
			// end value and the duration.
			SLua.LuaObject.checkType<UnityEngine.Audio.AudioMixer>(l, 1, out a);
			System.String b;
			SLua.LuaObject.checkType(l, 2, out b);
			System.Single c;
			SLua.LuaObject.checkType(l, 3, out c);
			System.Single d;
			SLua.LuaObject.checkType(l, 4, out d);
			DG.Tweening.Tweener e = DG.Tweening.DOTweenModuleAudio.DOSetFloat(a, b, c, d);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, e);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DOComplete_s(System.IntPtr l) {
		try {
			UnityEngine.Audio.AudioMixer a;
			SLua.LuaObject.checkType<UnityEngine.Audio.AudioMixer>(l, 1, out a);
			System.Boolean b;
			SLua.LuaObject.checkType(l, 2, out b);
			// The boolean in slot 2 is forwarded unchanged, and Lua receives the int that DOTween
			// returns after the leading true, not a tween.
			System.Int32 c = DG.Tweening.DOTweenModuleAudio.DOComplete(a, b);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, c);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DOKill_s(System.IntPtr l) {
		try {
			UnityEngine.Audio.AudioMixer a;
			SLua.LuaObject.checkType<UnityEngine.Audio.AudioMixer>(l, 1, out a);
			System.Boolean b;
			SLua.LuaObject.checkType(l, 2, out b);
			// As with DOComplete_s, the flag in slot 2 is passed straight through and the int
			// result is pushed after true.
			System.Int32 c = DG.Tweening.DOTweenModuleAudio.DOKill(a, b);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, c);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DOFlip_s(System.IntPtr l) {
		try {
			UnityEngine.Audio.AudioMixer a;
			SLua.LuaObject.checkType<UnityEngine.Audio.AudioMixer>(l, 1, out a);
			// Only slot 1 is read, so any further arguments a script passes are ignored.
			System.Int32 b = DG.Tweening.DOTweenModuleAudio.DOFlip(a);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, b);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DOGoto_s(System.IntPtr l) {
		try {
			UnityEngine.Audio.AudioMixer a;
			SLua.LuaObject.checkType<UnityEngine.Audio.AudioMixer>(l, 1, out a);
			System.Single b;
			SLua.LuaObject.checkType(l, 2, out b);
			System.Boolean c;
			SLua.LuaObject.checkType(l, 3, out c);
			// Slot 2 is read as a float and slot 3 as a boolean, matching DOGoto's parameter
			// order.
			System.Int32 d = DG.Tweening.DOTweenModuleAudio.DOGoto(a, b, c);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, d);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DOPause_s(System.IntPtr l) {
		try {
			UnityEngine.Audio.AudioMixer a;
			SLua.LuaObject.checkType<UnityEngine.Audio.AudioMixer>(l, 1, out a);
			System.Int32 b = DG.Tweening.DOTweenModuleAudio.DOPause(a);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, b);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DOPlay_s(System.IntPtr l) {
		try {
			UnityEngine.Audio.AudioMixer a;
			SLua.LuaObject.checkType<UnityEngine.Audio.AudioMixer>(l, 1, out a);
			// This wrapper and the ones down to DOTogglePause_s share one pattern: read the mixer
			// in slot 1, call the shortcut, then push true and the returned int.
			System.Int32 b = DG.Tweening.DOTweenModuleAudio.DOPlay(a);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, b);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DOPlayBackwards_s(System.IntPtr l) {
		try {
			UnityEngine.Audio.AudioMixer a;
			SLua.LuaObject.checkType<UnityEngine.Audio.AudioMixer>(l, 1, out a);
			System.Int32 b = DG.Tweening.DOTweenModuleAudio.DOPlayBackwards(a);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, b);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DOPlayForward_s(System.IntPtr l) {
		try {
			UnityEngine.Audio.AudioMixer a;
			SLua.LuaObject.checkType<UnityEngine.Audio.AudioMixer>(l, 1, out a);
			System.Int32 b = DG.Tweening.DOTweenModuleAudio.DOPlayForward(a);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, b);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DORestart_s(System.IntPtr l) {
		try {
			UnityEngine.Audio.AudioMixer a;
			SLua.LuaObject.checkType<UnityEngine.Audio.AudioMixer>(l, 1, out a);
			System.Int32 b = DG.Tweening.DOTweenModuleAudio.DORestart(a);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, b);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DORewind_s(System.IntPtr l) {
		try {
			UnityEngine.Audio.AudioMixer a;
			SLua.LuaObject.checkType<UnityEngine.Audio.AudioMixer>(l, 1, out a);
			System.Int32 b = DG.Tweening.DOTweenModuleAudio.DORewind(a);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, b);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DOSmoothRewind_s(System.IntPtr l) {
		try {
			UnityEngine.Audio.AudioMixer a;
			SLua.LuaObject.checkType<UnityEngine.Audio.AudioMixer>(l, 1, out a);
			System.Int32 b = DG.Tweening.DOTweenModuleAudio.DOSmoothRewind(a);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, b);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DOTogglePause_s(System.IntPtr l) {
		try {
			UnityEngine.Audio.AudioMixer a;
			SLua.LuaObject.checkType<UnityEngine.Audio.AudioMixer>(l, 1, out a);
			System.Int32 b = DG.Tweening.DOTweenModuleAudio.DOTogglePause(a);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, b);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Must run on a Lua state before scripts call any wrapper. getTypeTable opens the table named
	/// by the string, each addMember adds one wrapper, and createTypeMetatable finishes the table,
	/// so a wrapper left out of this list is unreachable from Lua even though it is public.
	/// </summary>
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "DG.Tweening.DOTweenModuleAudio");
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DOFade_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DOPitch_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DOSetFloat_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DOComplete_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DOKill_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DOFlip_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DOGoto_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DOPause_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DOPlay_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DOPlayBackwards_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DOPlayForward_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DORestart_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DORewind_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DOSmoothRewind_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DOTogglePause_s));
		// This call closes the registration opened by getTypeTable and binds the collected members
		// to the DOTween type, so it has to stay after every addMember.
		SLua.LuaObject.createTypeMetatable(l, null, typeof(DG.Tweening.DOTweenModuleAudio));
	}
}
