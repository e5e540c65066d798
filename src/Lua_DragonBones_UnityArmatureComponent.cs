/*
 * Exposes the component type DragonBones.UnityArmatureComponent to Lua scripts through SLua. reg
 * builds the type table, attaching each method wrapper and each property's getter and setter, then
 * creates the metatable with the constructor and DragonBones.DragonBoneEventDispatcher as the base
 * type. Every wrapper follows one stack protocol: the receiver is taken from index 1 with
 * checkSelf, arguments are read from index 2 upward, the call is forwarded to the C# object, and
 * results are pushed after a leading true. Any exception is caught and handed to error. No state
 * is kept here; all state lives in the wrapped instance.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Static container of LuaCSFunction callbacks with no fields of its own; it derives from LuaObject
/// for the stack helpers checkSelf, checkType, checkEnum, pushValue, pushEnum and error.
/// </summary>
public class Lua_DragonBones_UnityArmatureComponent : LuaObject
{
    /// <summary>
    /// The attribute marks the static method as a callback that native Lua code can invoke under
    /// ahead-of-time compilation; every wrapper below carries it for the same reason.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        // Any arguments given to the constructor from Lua are ignored, because the instance is
        // always built with the parameterless constructor.
        try
        {
            DragonBones.UnityArmatureComponent o = new DragonBones.UnityArmatureComponent();
            // The leading true is the success flag that precedes real results, so the count of 2
            // covers the flag plus the new object.
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            // error converts the caught exception into a Lua-side error, and its return value is
            // passed straight back as the result count; no C# exception escapes into the Lua
            // runtime.
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int DBClear(IntPtr l)
    {
        try
        {
            // checkSelf reads the receiver at stack index 1, which a colon call such as
            // comp:DBClear() supplies. If the object there is not this component type, the cast
            // fails and the failure is reported through the catch.
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            self.DBClear();
            pushValue(l, true);
            // Methods returning void push only the success flag, so the count is 1 rather than 2.
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int DBInit(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            DragonBones.Armature a0;
            // Index 2 holds the first real argument after self, here the Armature to initialise
            // with.
            checkType<DragonBones.Armature>(l, 2, out a0);
            self.DBInit(a0);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int DBUpdate(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            // Only self is read, so any extra values a script passes are left on the stack unused.
            self.DBUpdate();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetTimeScale(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            float a0;
            // Lua numbers are doubles, so a value such as 0.25 arrives here as 0.25f, and
            // precision beyond float is dropped before SetTimeScale sees it.
            checkType(l, 2, out a0);
            self.SetTimeScale(a0);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Dispose(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            bool a0;
            // The boolean at index 2 is forwarded unchanged; its meaning is decided by the
            // component's own Dispose.
            checkType(l, 2, out a0);
            self.Dispose(a0);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetModel(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            // Like DBClear and DBUpdate, this takes no argument beyond self and returns nothing
            // but the success flag.
            self.SetModel();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int CloseCombineMeshs(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            // Same no-argument pattern as SetModel; the success flag is the only value Lua
            // receives.
            self.CloseCombineMeshs();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_ORDER_SPACE(IntPtr l)
    {
        try
        {
            // No checkSelf is called here. The getter pushes the constant 10 without touching an
            // instance, matching its registration in reg as a non-instance member with no setter.
            pushValue(l, true);
            pushValue(l, 10);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_unityData(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            // Getters return 2: the success flag, then the field value converted by pushValue into
            // its Lua form.
            pushValue(l, true);
            pushValue(l, self.unityData);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_unityData(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            DragonBones.UnityDragonBonesData v;
            // A setter's new value sits at index 2, right after self, because Lua property
            // assignment passes the object and then the value.
            checkType<DragonBones.UnityDragonBonesData>(l, 2, out v);
            self.unityData = v;
            // Only the flag is pushed back, so an assignment from Lua yields no value to the
            // script.
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_armatureName(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.armatureName);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_armatureName(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            string v;
            // The string read from index 2 is assigned directly to armatureName; this wrapper
            // applies no further check.
            checkType(l, 2, out v);
            self.armatureName = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_armatureBaseName(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.armatureBaseName);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_armatureBaseName(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            // Same string setter pattern as armatureName, writing armatureBaseName instead.
            self.armatureBaseName = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_isUGUI(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.isUGUI);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_isUGUI(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            bool v;
            // The Lua boolean at index 2 becomes the new isUGUI value.
            checkType(l, 2, out v);
            self.isUGUI = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_debugDraw(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.debugDraw);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_debugDraw(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            bool v;
            // Same boolean setter pattern as isUGUI, writing debugDraw instead.
            checkType(l, 2, out v);
            self.debugDraw = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_animationName(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.animationName);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_animationName(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            // The string from index 2 replaces animationName as is.
            self.animationName = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_armature(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            pushValue(l, true);
            // There is no set_armature in this class, so armature can be read from Lua but not
            // assigned.
            pushValue(l, self.armature);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_animation(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            pushValue(l, true);
            // animation is likewise getter-only here.
            pushValue(l, self.animation);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_sortingMode(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            pushValue(l, true);
            // The enum is pushed as its underlying int, so Lua sees a number rather than the
            // member name.
            pushEnum(l, (int)self.sortingMode);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_sortingMode(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            DragonBones.SortingMode v;
            // checkEnum reads index 2 as a SortingMode, the counterpart of the int that
            // get_sortingMode pushes.
            checkEnum(l, 2, out v);
            self.sortingMode = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_sortingLayerName(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            pushValue(l, true);
            // Returns the current sorting layer name as a Lua string.
            pushValue(l, self.sortingLayerName);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_sortingLayerName(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            // The name from index 2 is stored in sortingLayerName.
            self.sortingLayerName = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_sortingOrder(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.sortingOrder);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_sortingOrder(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            // The number at index 2 is read as an int before it is stored in sortingOrder.
            self.sortingOrder = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_zSpace(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.zSpace);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_zSpace(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            float v;
            checkType(l, 2, out v);
            // Same float conversion as SetTimeScale applies before the value is stored in zSpace.
            self.zSpace = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_color(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.color);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_color(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            DragonBones.ColorTransform v;
            // Expects a wrapped ColorTransform object at index 2; the checked value is then
            // assigned to color.
            checkType<DragonBones.ColorTransform>(l, 2, out v);
            self.color = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_sortingGroup(IntPtr l)
    {
        try
        {
            DragonBones.UnityArmatureComponent self = (DragonBones.UnityArmatureComponent)checkSelf(l);
            pushValue(l, true);
            // sortingGroup has only a getter, so Lua can read it but never replace it.
            pushValue(l, self.sortingGroup);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l)
    {
        // Every addMember call below must come after getTypeTable and before createTypeMetatable,
        // because they all fill the table that getTypeTable opens.
        getTypeTable(l, "DragonBones.UnityArmatureComponent");
        // Methods added without an explicit name are registered under their C# method name, so
        // scripts call comp:DBInit(armature) and so on.
        addMember(l, DBClear);
        addMember(l, DBInit);
        addMember(l, DBUpdate);
        addMember(l, SetTimeScale);
        addMember(l, Dispose);
        addMember(l, SetModel);
        addMember(l, CloseCombineMeshs);
        // The final argument says whether the member belongs to instances. ORDER_SPACE passes
        // false because its getter never reads self, and its null setter leaves it read-only.
        addMember(l, "ORDER_SPACE", get_ORDER_SPACE, null, false);
        // Properties registered with both a getter and a setter can be read and assigned from Lua,
        // for example comp.unityData = data.
        addMember(l, "unityData", get_unityData, set_unityData, true);
        addMember(l, "armatureName", get_armatureName, set_armatureName, true);
        addMember(l, "armatureBaseName", get_armatureBaseName, set_armatureBaseName, true);
        addMember(l, "isUGUI", get_isUGUI, set_isUGUI, true);
        addMember(l, "debugDraw", get_debugDraw, set_debugDraw, true);
        addMember(l, "animationName", get_animationName, set_animationName, true);
        // A null setter makes armature read-only from Lua; animation and sortingGroup below are
        // registered the same way.
        addMember(l, "armature", get_armature, null, true);
        addMember(l, "animation", get_animation, null, true);
        // The getter and setter pair here goes through pushEnum and checkEnum, so Lua reads and
        // writes sortingMode as a number.
        addMember(l, "sortingMode", get_sortingMode, set_sortingMode, true);
        addMember(l, "sortingLayerName", get_sortingLayerName, set_sortingLayerName, true);
        addMember(l, "sortingOrder", get_sortingOrder, set_sortingOrder, true);
        addMember(l, "zSpace", get_zSpace, set_zSpace, true);
        addMember(l, "color", get_color, set_color, true);
        addMember(l, "sortingGroup", get_sortingGroup, null, true);
        // Passing DragonBoneEventDispatcher as the base type lets Lua find members not listed in
        // this table through the parent type's metatable. The constructor given here is what runs
        // when a script calls the type itself.
        createTypeMetatable(l, constructor, typeof(DragonBones.UnityArmatureComponent), typeof(DragonBones.DragonBoneEventDispatcher));
    }
}
