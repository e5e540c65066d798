/// <summary>
/// Exposes a GridCellMgr component to Lua scripts through SLua: each static function takes the
/// component from stack slot 1, reads any further arguments, forwards them to the matching
/// GridCellMgr method or field, and pushes the outcome back. Every function first pushes true as a
/// success flag, then any returned value, and reports how many values it pushed. Exceptions are
/// caught and turned into a Lua error instead of escaping the callback. reg must run to make these
/// functions visible: it fills the GridCellMgr type table with five methods and five properties and
/// then builds the metatable.
/// </summary>
public class Lua_GridCellMgr : SLua.LuaObject {
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int Init(System.IntPtr l) {
        try {
            GridCellMgr self = (GridCellMgr)SLua.LuaObject.checkSelf(l);
            int count;
            SLua.LuaObject.checkType(l, 2, out count);
            GridCellMgr.OnShowItemDelegate onShowItem;
            SLua.LuaDelegation.checkDelegate(l, 3, out onShowItem);
            self.Init(count, onShowItem);
            // Returning 1 means the caller receives only the success flag, because Init has no
            // result to hand back.
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            // The count that error returns becomes this function's result, so a failure in
            // checkSelf, checkType, checkDelegate or Init itself all leave through this path.
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int UpdateCells(System.IntPtr l) {
        try {
            ((GridCellMgr)SLua.LuaObject.checkSelf(l)).UpdateCells();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int ResetPosition(System.IntPtr l) {
        try {
            ((GridCellMgr)SLua.LuaObject.checkSelf(l)).ResetPosition();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int ScrollTo(System.IntPtr l) {
        try {
            GridCellMgr self = (GridCellMgr)SLua.LuaObject.checkSelf(l);
            int index;
            // Both index and animated are read with checkType, so both must be supplied from Lua,
            // e.g. obj:ScrollTo(5, true).
            SLua.LuaObject.checkType(l, 2, out index);
            bool animated;
            SLua.LuaObject.checkType(l, 3, out animated);
            self.ScrollTo(index, animated);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int RePosition(System.IntPtr l) {
        try {
            ((GridCellMgr)SLua.LuaObject.checkSelf(l)).RePosition();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_cellTemplate(System.IntPtr l) {
        try {
            GridCellMgr self = (GridCellMgr)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // The cast to UnityEngine.Object makes the call use the pushValue overload for Unity
            // objects.
            SLua.LuaObject.pushValue(l, (UnityEngine.Object)self.cellTemplate);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_cellTemplate(System.IntPtr l) {
        try {
            GridCellMgr self = (GridCellMgr)SLua.LuaObject.checkSelf(l);
            UnityEngine.Transform value;
            // The generic checkType reads slot 2 as a Transform before it is stored in the field.
            SLua.LuaObject.checkType<UnityEngine.Transform>(l, 2, out value);
            self.cellTemplate = value;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_onShowItem(System.IntPtr l) {
        try {
            GridCellMgr self = (GridCellMgr)SLua.LuaObject.checkSelf(l);
            GridCellMgr.OnShowItemDelegate value;
            // checkDelegate returns an operation code along with the converted delegate, and the
            // branches below use it to replace, add to, or remove from the existing onShowItem
            // chain.
            int op = SLua.LuaDelegation.checkDelegate(l, 2, out value);
            if (op == 0) {
                self.onShowItem = value;
            } else if (op == 1) {
                self.onShowItem += value;
            } else if (op == 2) {
                self.onShowItem -= value;
            }
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_createCellType(System.IntPtr l) {
        try {
            GridCellMgr self = (GridCellMgr)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // The enum travels to Lua as its integer value, and set_createCellType reverses this
            // with checkEnum.
            SLua.LuaObject.pushEnum(l, (int)self.createCellType);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_createCellType(System.IntPtr l) {
        try {
            GridCellMgr self = (GridCellMgr)SLua.LuaObject.checkSelf(l);
            GridCellMgr.CreateCellType value;
            // checkEnum reads slot 2 and converts it back into a CreateCellType.
            SLua.LuaObject.checkEnum<GridCellMgr.CreateCellType>(l, 2, out value);
            self.createCellType = value;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_cell_w(System.IntPtr l) {
        try {
            GridCellMgr self = (GridCellMgr)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // cell_w and cell_h are floats, so they reach Lua as plain numbers.
            SLua.LuaObject.pushValue(l, self.cell_w);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_cell_w(System.IntPtr l) {
        try {
            GridCellMgr self = (GridCellMgr)SLua.LuaObject.checkSelf(l);
            float value;
            // Slot 2 must convert to a float, otherwise the catch below reports the error.
            SLua.LuaObject.checkType(l, 2, out value);
            self.cell_w = value;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_cell_h(System.IntPtr l) {
        try {
            GridCellMgr self = (GridCellMgr)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.cell_h);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_cell_h(System.IntPtr l) {
        try {
            GridCellMgr self = (GridCellMgr)SLua.LuaObject.checkSelf(l);
            float value;
            SLua.LuaObject.checkType(l, 2, out value);
            self.cell_h = value;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Call order matters: getTypeTable opens the table, each addMember adds an entry to it, and
    /// createTypeMetatable completes the type using those entries.
    /// </summary>
    public static void reg(System.IntPtr l) {
        SLua.LuaObject.getTypeTable(l, "GridCellMgr");
        // Methods are registered by delegate alone, with no separate name string, unlike the
        // properties below.
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Init));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(UpdateCells));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(ResetPosition));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(ScrollTo));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(RePosition));
        // Properties are registered by name with a getter and setter pair.
        SLua.LuaObject.addMember(l, "cellTemplate", new LuaInterface.LuaCSFunction(get_cellTemplate), new LuaInterface.LuaCSFunction(set_cellTemplate), true);
        // The null getter makes onShowItem writable but not readable from Lua.
        SLua.LuaObject.addMember(l, "onShowItem", (LuaInterface.LuaCSFunction)null, new LuaInterface.LuaCSFunction(set_onShowItem), true);
        SLua.LuaObject.addMember(l, "createCellType", new LuaInterface.LuaCSFunction(get_createCellType), new LuaInterface.LuaCSFunction(set_createCellType), true);
        SLua.LuaObject.addMember(l, "cell_w", new LuaInterface.LuaCSFunction(get_cell_w), new LuaInterface.LuaCSFunction(set_cell_w), true);
        SLua.LuaObject.addMember(l, "cell_h", new LuaInterface.LuaCSFunction(get_cell_h), new LuaInterface.LuaCSFunction(set_cell_h), true);
        // Completes the type with no Lua-side constructor function and UnityEngine.MonoBehaviour
        // as the parent type.
        SLua.LuaObject.createTypeMetatable(l, (LuaInterface.LuaCSFunction)null, typeof(GridCellMgr), typeof(UnityEngine.MonoBehaviour));
    }
    /// <summary>
    /// The constructor is empty, since all members of the class are static and the class keeps no
    /// state.
    /// </summary>
    public Lua_GridCellMgr() {
    }
}
