/// <summary>
/// Bridges DOTween's Rigidbody shortcuts to Lua via SLua. Each wrapper reads its arguments by
/// position, calls DG.Tweening.DOTweenModulePhysics, then pushes true plus the result, or routes an
/// exception to SLua.LuaObject.error. Result types differ by wrapper: most return a Tweener,
/// DOJump_s returns a Sequence, and the two path wrappers return a TweenerCore specialised for
/// paths. reg must run on a Lua state before any wrapper is reachable from scripts.
/// </summary>
public class Lua_DG_Tweening_DOTweenModulePhysics : SLua.LuaObject {
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DOMove_s(System.IntPtr l) {
		UnityEngine.Rigidbody a;
        // The ref overload of checkType requires a definitely assigned variable, hence the zero
        // Vector3 that checkType then fills from slot 2.
        UnityEngine.Vector3 endValue=new UnityEngine.Vector3();
		try {
			SLua.LuaObject.checkType<UnityEngine.Rigidbody>(l, 1, out a);
			SLua.LuaObject.checkType(l, 2, ref endValue);
			System.Single b;
			SLua.LuaObject.checkType(l, 3, out b);
			System.Boolean c;
			SLua.LuaObject.checkType(l, 4, out c);
			// Slot 3 is the duration and slot 4 the snapping flag, passed in DOMove's parameter
			// order.
			DG.Tweening.Tweener d = DG.Tweening.DOTweenModulePhysics.DOMove(a, endValue, b, c);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, d);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DOMoveX_s(System.IntPtr l) {
		try {
			UnityEngine.Rigidbody a;
			SLua.LuaObject.checkType<UnityEngine.Rigidbody>(l, 1, out a);
			System.Single b;
			SLua.LuaObject.checkType(l, 2, out b);
			System.Single c;
			SLua.LuaObject.checkType(l, 3, out c);
			System.Boolean d;
			SLua.LuaObject.checkType(l, 4, out d);
			// The single-axis movers take a float target in slot 2 instead of a vector, so DOTween
			// tweens only that axis of the body's position.
			DG.Tweening.Tweener e = DG.Tweening.DOTweenModulePhysics.DOMoveX(a, b, c, d);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, e);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DOMoveY_s(System.IntPtr l) {
		try {
			UnityEngine.Rigidbody a;
			SLua.LuaObject.checkType<UnityEngine.Rigidbody>(l, 1, out a);
			System.Single b;
			SLua.LuaObject.checkType(l, 2, out b);
			System.Single c;
			SLua.LuaObject.checkType(l, 3, out c);
			System.Boolean d;
			SLua.LuaObject.checkType(l, 4, out d);
			DG.Tweening.Tweener e = DG.Tweening.DOTweenModulePhysics.DOMoveY(a, b, c, d);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, e);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DOMoveZ_s(System.IntPtr l) {
		try {
			UnityEngine.Rigidbody a;
			SLua.LuaObject.checkType<UnityEngine.Rigidbody>(l, 1, out a);
			System.Single b;
			SLua.LuaObject.checkType(l, 2, out b);
			System.Single c;
			SLua.LuaObject.checkType(l, 3, out c);
			System.Boolean d;
			SLua.LuaObject.checkType(l, 4, out d);
			DG.Tweening.Tweener e = DG.Tweening.DOTweenModulePhysics.DOMoveZ(a, b, c, d);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, e);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DORotate_s(System.IntPtr l) {
		UnityEngine.Rigidbody a;
		// As in DOMove_s, the vector is pre-assigned so that it can be passed to the ref overload
		// for slot 2.
		UnityEngine.Vector3 b=new UnityEngine.Vector3();
		try {
			SLua.LuaObject.checkType<UnityEngine.Rigidbody>(l, 1, out a);
			SLua.LuaObject.checkType(l, 2, ref b);
			System.Single c;
			SLua.LuaObject.checkType(l, 3, out c);
			DG.Tweening.RotateMode d;
			// Slot 4 is read with checkEnum rather than checkType because RotateMode is an enum
			// type.
			SLua.LuaObject.checkEnum<DG.Tweening.RotateMode>(l, 4, out d);
			DG.Tweening.Tweener e = DG.Tweening.DOTweenModulePhysics.DORotate(a, b, c, d);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, e);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DOLookAt_s(System.IntPtr l) {
		UnityEngine.Rigidbody a;
		UnityEngine.Vector3 b=new UnityEngine.Vector3();
		try {
			SLua.LuaObject.checkType<UnityEngine.Rigidbody>(l, 1, out a);
			SLua.LuaObject.checkType(l, 2, ref b);
			System.Single c;
			SLua.LuaObject.checkType(l, 3, out c);
			DG.Tweening.AxisConstraint d;
			SLua.LuaObject.checkEnum<DG.Tweening.AxisConstraint>(l, 4, out d);
			System.Nullable<UnityEngine.Vector3> e;
			// Slot 5 goes through checkNullable, so DOLookAt receives a Vector3? and can be given
			// null rather than a vector.
			SLua.LuaObject.checkNullable<UnityEngine.Vector3>(l, 5, out e);
			DG.Tweening.Tweener f = DG.Tweening.DOTweenModulePhysics.DOLookAt(a, b, c, d, e);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, f);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DOJump_s(System.IntPtr l) {
		UnityEngine.Rigidbody a;
		UnityEngine.Vector3 b = new UnityEngine.Vector3();
		try {
			SLua.LuaObject.checkType<UnityEngine.Rigidbody>(l, 1, out a);
			SLua.LuaObject.checkType(l, 2, ref b);
			System.Single c;
			SLua.LuaObject.checkType(l, 3, out c);
			System.Int32 d;
			SLua.LuaObject.checkType(l, 4, out d);
			System.Single e;
			SLua.LuaObject.checkType(l, 5, out e);
			System.Boolean f;
			SLua.LuaObject.checkType(l, 6, out f);
			// DOJump yields a Sequence rather than a Tweener. Slots 3 to 6 are the jump power, the
			// jump count as an int, the duration and the snapping flag, in DOTween's order.
			DG.Tweening.Sequence p = DG.Tweening.DOTweenModulePhysics.DOJump(a, b, c, d, e, f);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, p);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DOPath_s(System.IntPtr l) {
		try {
			UnityEngine.Rigidbody a;
			SLua.LuaObject.checkType<UnityEngine.Rigidbody>(l, 1, out a);
			UnityEngine.Vector3[] b;
			// The waypoints arrive as a Lua array in slot 2, and checkArray converts them to a
			// Vector3[] before any later slot is read.
			SLua.LuaObject.checkArray<UnityEngine.Vector3>(l, 2, out b);
			System.Single c;
			SLua.LuaObject.checkType(l, 3, out c);
			DG.Tweening.PathType d;
			SLua.LuaObject.checkEnum<DG.Tweening.PathType>(l, 4, out d);
			DG.Tweening.PathMode e;
			SLua.LuaObject.checkEnum<DG.Tweening.PathMode>(l, 5, out e);
			System.Int32 f;
			SLua.LuaObject.checkType(l, 6, out f);
			System.Nullable<UnityEngine.Color> g;
			// Slot 6 is an int resolution and slot 7 an optional gizmo colour, which is read as a
			// nullable Color.
			SLua.LuaObject.checkNullable<UnityEngine.Color>(l, 7, out g);
			DG.Tweening.Core.TweenerCore<UnityEngine.Vector3, DG.Tweening.Plugins.Core.PathCore.Path, DG.Tweening.Plugins.Options.PathOptions> h = DG.Tweening.DOTweenModulePhysics.DOPath(a, b, c, d, e, f, g);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, h);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DOLocalPath_s(System.IntPtr l) {
		try {
			UnityEngine.Rigidbody a;
			SLua.LuaObject.checkType<UnityEngine.Rigidbody>(l, 1, out a);
			UnityEngine.Vector3[] b;
			SLua.LuaObject.checkArray<UnityEngine.Vector3>(l, 2, out b);
			System.Single c;
			SLua.LuaObject.checkType(l, 3, out c);
			DG.Tweening.PathType d;
			SLua.LuaObject.checkEnum<DG.Tweening.PathType>(l, 4, out d);
			DG.Tweening.PathMode e;
			SLua.LuaObject.checkEnum<DG.Tweening.PathMode>(l, 5, out e);
			System.Int32 f;
			SLua.LuaObject.checkType(l, 6, out f);
			System.Nullable<UnityEngine.Color> g;
			SLua.LuaObject.checkNullable<UnityEngine.Color>(l, 7, out g);
			// The reads are identical to DOPath_s; only the DOTween method differs, and it moves
			// the body along the path in local rather than world space.
			DG.Tweening.Core.TweenerCore<UnityEngine.Vector3, DG.Tweening.Plugins.Core.PathCore.Path, DG.Tweening.Plugins.Options.PathOptions> h = DG.Tweening.DOTweenModulePhysics.DOLocalPath(a, b, c, d, e, f, g);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, h);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Registers nine wrappers between getTypeTable and createTypeMetatable; any wrapper not listed
	/// here cannot be called from Lua even though it is public.
	/// </summary>
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "DG.Tweening.DOTweenModulePhysics");
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DOMove_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DOMoveX_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DOMoveY_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DOMoveZ_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DORotate_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DOLookAt_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DOJump_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DOPath_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DOLocalPath_s));
		SLua.LuaObject.createTypeMetatable(l, null, typeof(DG.Tweening.DOTweenModulePhysics));
	}
}
