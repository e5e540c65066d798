/// <summary>
/// Binds DOTween's Rigidbody2D shortcuts for Lua scripts using SLua. Each wrapper reads positional
/// arguments, calls DG.Tweening.DOTweenModulePhysics2D, and returns true plus the resulting Tweener
/// or Sequence. An exception from any step is passed to SLua.LuaObject.error, and reg must run on a
/// Lua state to expose the five wrappers under the DOTween class name.
/// </summary>
public class Lua_DG_Tweening_DOTweenModulePhysics2D : SLua.LuaObject {
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DOMove_s(System.IntPtr l) {
		UnityEngine.Rigidbody2D a;
        // Slot 2 fills a Vector2 through the ref overload, which needs the variable assigned
        // first, so it starts as a zero vector.
        UnityEngine.Vector2 v=new UnityEngine.Vector2();
		try {
			SLua.LuaObject.checkType<UnityEngine.Rigidbody2D>(l, 1, out a);
			SLua.LuaObject.checkType(l, 2,ref v);
			System.Single b;
			SLua.LuaObject.checkType(l, 3, out b);
			System.Boolean c;
			SLua.LuaObject.checkType(l, 4, out c);
			// Slot 3 is the duration and slot 4 the snapping flag, forwarded in that order after
			// the target position.
			DG.Tweening.Tweener d = DG.Tweening.DOTweenModulePhysics2D.DOMove(a, v, b, c);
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
			UnityEngine.Rigidbody2D a;
			SLua.LuaObject.checkType<UnityEngine.Rigidbody2D>(l, 1, out a);
			System.Single b;
			SLua.LuaObject.checkType(l, 2, out b);
			System.Single c;
			SLua.LuaObject.checkType(l, 3, out c);
			System.Boolean d;
			SLua.LuaObject.checkType(l, 4, out d);
			// Only the X coordinate is given, as a plain float in slot 2, so just that axis of the
			// body's position is tweened.
			DG.Tweening.Tweener e = DG.Tweening.DOTweenModulePhysics2D.DOMoveX(a, b, c, d);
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
			UnityEngine.Rigidbody2D a;
			SLua.LuaObject.checkType<UnityEngine.Rigidbody2D>(l, 1, out a);
			System.Single b;
			SLua.LuaObject.checkType(l, 2, out b);
			System.Single c;
			SLua.LuaObject.checkType(l, 3, out c);
			System.Boolean d;
			SLua.LuaObject.checkType(l, 4, out d);
			DG.Tweening.Tweener e = DG.Tweening.DOTweenModulePhysics2D.DOMoveY(a, b, c, d);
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
		try {
			UnityEngine.Rigidbody2D a;
			SLua.LuaObject.checkType<UnityEngine.Rigidbody2D>(l, 1, out a);
			System.Single b;
			SLua.LuaObject.checkType(l, 2, out b);
			System.Single c;
			SLua.LuaObject.checkType(l, 3, out c);
			// In 2D the rotation target is a single float angle, so slot 2 is read as a number
			// rather than a vector.
			DG.Tweening.Tweener d = DG.Tweening.DOTweenModulePhysics2D.DORotate(a, b, c);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, d);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	public static int DOJump_s(System.IntPtr l) {
		UnityEngine.Rigidbody2D a;
        UnityEngine.Vector2 v=new UnityEngine.Vector2();
		try {
			SLua.LuaObject.checkType<UnityEngine.Rigidbody2D>(l, 1, out a);
			SLua.LuaObject.checkType(l, 2, ref v);
			System.Single b;
			SLua.LuaObject.checkType(l, 3, out b);
			System.Int32 c;
			SLua.LuaObject.checkType(l, 4, out c);
			System.Single d;
			SLua.LuaObject.checkType(l, 5, out d);
			System.Boolean e;
			SLua.LuaObject.checkType(l, 6, out e);
			// The result is a Sequence, and slot 4 is read as an int jump count between the float
			// jump power and the duration.
			DG.Tweening.Sequence f = DG.Tweening.DOTweenModulePhysics2D.DOJump(a, v, b, c, d, e);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, f);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Must run on a Lua state before scripts call these wrappers: getTypeTable opens the table,
	/// five addMember calls fill it, and createTypeMetatable closes it.
	/// </summary>
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "DG.Tweening.DOTweenModulePhysics2D");
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DOMove_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DOMoveX_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DOMoveY_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DORotate_s));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(DOJump_s));
		SLua.LuaObject.createTypeMetatable(l, null, typeof(DG.Tweening.DOTweenModulePhysics2D));
	}
}
