/*
 * Exposes the DOTween UI tween helpers to Lua scripts through SLua. Each static wrapper reads its
 * arguments from the Lua stack by position, starting at index 1, calls the matching
 * DOTweenModuleUI method and pushes two results back. On success those are true followed by the
 * created Tweener or Sequence; when the arguments fit no listed overload they are false followed
 * by a fixed message. Wrappers with several overloads count the arguments with lua_gettop and test
 * each signature in turn with matchType before reading anything. reg builds the Lua type table for
 * one Lua state, attaches the wrappers and then finishes it with createTypeMetatable.
 */
using System;
using DG.Tweening;
using LuaInterface;
using SLua;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds only static state-free wrappers plus reg, so the same methods serve any number of Lua
/// states; everything a call needs arrives through the state pointer l.
/// </summary>
public class Lua_DG_Tweening_DOTweenModuleUI : LuaObject
{
    /// <summary>
    /// Shared by the four overload dispatchers (DOFade_s, DOColor_s, DOShakeAnchorPos_s,
    /// DOBlendableColor_s) as the second return value when no signature matches, so Lua callers can
    /// compare against one string.
    /// </summary>
    private const string NoMatchMessage = "No matched override function to call";

    /// <summary>
    /// The attribute marks a static method that native Lua code calls back through a function
    /// pointer, so the signature must stay static int (IntPtr). The int returned is the number of
    /// values left on the Lua stack for the caller.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOFade_s(IntPtr l)
    {
        // Any exception thrown while converting arguments or building the tween lands in the
        // catch, so no managed exception crosses back into the native Lua caller.
        try
        {
            // lua_gettop gives the number of values on the Lua stack, which for a freshly called
            // function is its argument count; matchType uses it so a call with extra or missing
            // arguments falls through every branch.
            int argCount = LuaDLL.lua_gettop(l);
            // Branches are tested top to bottom and the first whose argument types match wins. A
            // value that satisfies more than one listed type is handled by whichever branch comes
            // first, so reordering these blocks changes which DOFade overload runs.
            if (matchType(l, argCount, 1, typeof(CanvasGroup), typeof(float), typeof(float)))
            {
                CanvasGroup target;
                // Reading happens only after matchType has accepted the stack, so positions 1 to 3
                // are known to exist here.
                checkType<CanvasGroup>(l, 1, out target);
                float endValue;
                checkType(l, 2, out endValue);
                float duration;
                checkType(l, 3, out duration);
                // The C# compiler picks the DOFade overload from the static type of target, which
                // is why each branch declares its own local of the exact matched type instead of
                // sharing one variable.
                Tweener tween = DOTweenModuleUI.DOFade(target, endValue, duration);
                // Two values go back to Lua: true first, then the tween. For example, calling
                // DOFade(group, 0.5, 1.2) from Lua with a CanvasGroup matches this branch and
                // returns true plus the tween, so the Lua side receives exactly two results.
                pushValue(l, true);
                pushValue(l, tween);
                return 2;
            }
            // Tried only after the CanvasGroup test fails; covers targets matching Graphic.
            if (matchType(l, argCount, 1, typeof(Graphic), typeof(float), typeof(float)))
            {
                Graphic target;
                checkType<Graphic>(l, 1, out target);
                float endValue;
                checkType(l, 2, out endValue);
                float duration;
                checkType(l, 3, out duration);
                Tweener tween = DOTweenModuleUI.DOFade(target, endValue, duration);
                pushValue(l, true);
                pushValue(l, tween);
                return 2;
            }
            // Reached only when neither the CanvasGroup nor the Graphic signature matched.
            if (matchType(l, argCount, 1, typeof(Image), typeof(float), typeof(float)))
            {
                Image target;
                checkType<Image>(l, 1, out target);
                float endValue;
                checkType(l, 2, out endValue);
                float duration;
                checkType(l, 3, out duration);
                Tweener tween = DOTweenModuleUI.DOFade(target, endValue, duration);
                pushValue(l, true);
                pushValue(l, tween);
                return 2;
            }
            // Outline takes its own branch with the same float, float tail as the others.
            if (matchType(l, argCount, 1, typeof(Outline), typeof(float), typeof(float)))
            {
                Outline target;
                checkType<Outline>(l, 1, out target);
                float endValue;
                checkType(l, 2, out endValue);
                float duration;
                checkType(l, 3, out duration);
                Tweener tween = DOTweenModuleUI.DOFade(target, endValue, duration);
                pushValue(l, true);
                pushValue(l, tween);
                return 2;
            }
            // Last overload tried; if a Text argument also matched an earlier type test, that
            // earlier branch runs instead.
            if (matchType(l, argCount, 1, typeof(Text), typeof(float), typeof(float)))
            {
                Text target;
                checkType<Text>(l, 1, out target);
                float endValue;
                checkType(l, 2, out endValue);
                float duration;
                checkType(l, 3, out duration);
                Tweener tween = DOTweenModuleUI.DOFade(target, endValue, duration);
                pushValue(l, true);
                pushValue(l, tween);
                return 2;
            }
            // Fall-through result when no signature matched: false and the shared message, still
            // two values, so Lua callers can branch on the first result the same way as on
            // success.
            pushValue(l, false);
            LuaDLL.lua_pushstring(l, NoMatchMessage);
            return 2;
        }
        catch (Exception e)
        {
            // Whatever error reports becomes the return count, so the exception is turned into
            // Lua-side values instead of unwinding through native code.
            return error(l, e);
        }
    }

    /// <summary>
    /// Same dispatch scheme as DOFade_s, with a Color end value in position 2 instead of a float.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOColor_s(IntPtr l)
    {
        try
        {
            // A call such as DOColor(img, c) with only two arguments gives a count of 2, fails all
            // four three-argument tests and ends in the false-plus-message path.
            int argCount = LuaDLL.lua_gettop(l);
            // Tested first, so any target that matches Graphic is handled here before the Image,
            // Outline and Text branches are considered.
            if (matchType(l, argCount, 1, typeof(Graphic), typeof(Color), typeof(float)))
            {
                Graphic target;
                checkType<Graphic>(l, 1, out target);
                Color endValue;
                // checkType with an out Color converts the Lua value at position 2 into a
                // UnityEngine.Color struct.
                checkType(l, 2, out endValue);
                float duration;
                checkType(l, 3, out duration);
                Tweener tween = DOTweenModuleUI.DOColor(target, endValue, duration);
                pushValue(l, true);
                pushValue(l, tween);
                return 2;
            }
            if (matchType(l, argCount, 1, typeof(Image), typeof(Color), typeof(float)))
            {
                Image target;
                checkType<Image>(l, 1, out target);
                Color endValue;
                checkType(l, 2, out endValue);
                float duration;
                checkType(l, 3, out duration);
                Tweener tween = DOTweenModuleUI.DOColor(target, endValue, duration);
                pushValue(l, true);
                pushValue(l, tween);
                return 2;
            }
            // Outline gets a separate branch because its DOColor overload is selected by its own
            // static type.
            if (matchType(l, argCount, 1, typeof(Outline), typeof(Color), typeof(float)))
            {
                Outline target;
                checkType<Outline>(l, 1, out target);
                Color endValue;
                checkType(l, 2, out endValue);
                float duration;
                checkType(l, 3, out duration);
                Tweener tween = DOTweenModuleUI.DOColor(target, endValue, duration);
                pushValue(l, true);
                pushValue(l, tween);
                return 2;
            }
            // Final candidate; reaching the lines after this block means no listed signature
            // matched.
            if (matchType(l, argCount, 1, typeof(Text), typeof(Color), typeof(float)))
            {
                Text target;
                checkType<Text>(l, 1, out target);
                Color endValue;
                checkType(l, 2, out endValue);
                float duration;
                checkType(l, 3, out duration);
                Tweener tween = DOTweenModuleUI.DOColor(target, endValue, duration);
                pushValue(l, true);
                pushValue(l, tween);
                return 2;
            }
            // Same two-value failure shape as in DOFade_s, so Lua code can treat both wrappers
            // alike.
            pushValue(l, false);
            LuaDLL.lua_pushstring(l, NoMatchMessage);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Single-signature wrapper: there is no argument count or type pre-check, so arguments are
    /// read straight from positions 1 to 3 and a conversion that throws is caught below.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOFillAmount_s(IntPtr l)
    {
        try
        {
            Image target;
            checkType<Image>(l, 1, out target);
            float endValue;
            checkType(l, 2, out endValue);
            float duration;
            checkType(l, 3, out duration);
            // The fill amount tween is created from the Image, end value and duration exactly as
            // passed from Lua; the wrapper does no clamping or validation of its own.
            Tweener tween = DOTweenModuleUI.DOFillAmount(target, endValue, duration);
            pushValue(l, true);
            pushValue(l, tween);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Returns a Sequence instead of a Tweener; pushValue sends it to Lua the same way, so callers
    /// get true plus the sequence.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOGradientColor_s(IntPtr l)
    {
        try
        {
            Image target;
            checkType<Image>(l, 1, out target);
            Gradient gradient;
            // The Gradient is read as an object reference from position 2, so the Lua side must
            // pass a Gradient instance.
            checkType<Gradient>(l, 2, out gradient);
            float duration;
            checkType(l, 3, out duration);
            Sequence sequence = DOTweenModuleUI.DOGradientColor(target, gradient, duration);
            pushValue(l, true);
            pushValue(l, sequence);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Four arguments are read, the fourth being the snapping flag; nothing here supplies a default
    /// for it, so Lua callers are expected to pass all four.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOFlexibleSize_s(IntPtr l)
    {
        try
        {
            LayoutElement target;
            checkType<LayoutElement>(l, 1, out target);
            Vector2 endValue;
            checkType(l, 2, out endValue);
            float duration;
            checkType(l, 3, out duration);
            bool snapping;
            checkType(l, 4, out snapping);
            // Arguments go through in the order target, end value, duration, snapping, which
            // matches the positions read above.
            Tweener tween = DOTweenModuleUI.DOFlexibleSize(target, endValue, duration, snapping);
            pushValue(l, true);
            pushValue(l, tween);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Same four-argument layout as DOFlexibleSize_s but for the minimum-size tween.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOMinSize_s(IntPtr l)
    {
        try
        {
            LayoutElement target;
            checkType<LayoutElement>(l, 1, out target);
            Vector2 endValue;
            checkType(l, 2, out endValue);
            float duration;
            checkType(l, 3, out duration);
            bool snapping;
            checkType(l, 4, out snapping);
            Tweener tween = DOTweenModuleUI.DOMinSize(target, endValue, duration, snapping);
            pushValue(l, true);
            pushValue(l, tween);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Same four-argument layout again, for the preferred-size tween on a LayoutElement.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOPreferredSize_s(IntPtr l)
    {
        try
        {
            LayoutElement target;
            checkType<LayoutElement>(l, 1, out target);
            Vector2 endValue;
            checkType(l, 2, out endValue);
            float duration;
            checkType(l, 3, out duration);
            bool snapping;
            checkType(l, 4, out snapping);
            Tweener tween = DOTweenModuleUI.DOPreferredSize(target, endValue, duration, snapping);
            pushValue(l, true);
            pushValue(l, tween);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Targets an Outline with a Vector2 end value and has no snapping argument, so only three
    /// stack positions are read.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOScale_s(IntPtr l)
    {
        try
        {
            Outline target;
            checkType<Outline>(l, 1, out target);
            Vector2 endValue;
            checkType(l, 2, out endValue);
            float duration;
            checkType(l, 3, out duration);
            Tweener tween = DOTweenModuleUI.DOScale(target, endValue, duration);
            pushValue(l, true);
            pushValue(l, tween);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// The first of the RectTransform wrappers; every one of them reads the RectTransform from
    /// position 1 and the duration from position 3.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOAnchorPos_s(IntPtr l)
    {
        try
        {
            RectTransform target;
            checkType<RectTransform>(l, 1, out target);
            Vector2 endValue;
            checkType(l, 2, out endValue);
            float duration;
            checkType(l, 3, out duration);
            bool snapping;
            checkType(l, 4, out snapping);
            // Vector2 end value plus a snapping flag from position 4; all four values are needed
            // for this DOAnchorPos overload.
            Tweener tween = DOTweenModuleUI.DOAnchorPos(target, endValue, duration, snapping);
            pushValue(l, true);
            pushValue(l, tween);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Axis-only variant: position 2 holds a single float rather than a Vector2.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOAnchorPosX_s(IntPtr l)
    {
        try
        {
            RectTransform target;
            checkType<RectTransform>(l, 1, out target);
            float endValue;
            checkType(l, 2, out endValue);
            float duration;
            checkType(l, 3, out duration);
            bool snapping;
            checkType(l, 4, out snapping);
            Tweener tween = DOTweenModuleUI.DOAnchorPosX(target, endValue, duration, snapping);
            pushValue(l, true);
            pushValue(l, tween);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Mirror of DOAnchorPosX_s for the Y axis, reading the same four positions.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOAnchorPosY_s(IntPtr l)
    {
        try
        {
            RectTransform target;
            checkType<RectTransform>(l, 1, out target);
            float endValue;
            checkType(l, 2, out endValue);
            float duration;
            checkType(l, 3, out duration);
            bool snapping;
            checkType(l, 4, out snapping);
            Tweener tween = DOTweenModuleUI.DOAnchorPosY(target, endValue, duration, snapping);
            pushValue(l, true);
            pushValue(l, tween);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Reads a Vector3 end value from position 2, which is the only difference from the
    /// two-dimensional DOAnchorPos_s.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOAnchorPos3D_s(IntPtr l)
    {
        try
        {
            RectTransform target;
            checkType<RectTransform>(l, 1, out target);
            Vector3 endValue;
            checkType(l, 2, out endValue);
            float duration;
            checkType(l, 3, out duration);
            bool snapping;
            checkType(l, 4, out snapping);
            Tweener tween = DOTweenModuleUI.DOAnchorPos3D(target, endValue, duration, snapping);
            pushValue(l, true);
            pushValue(l, tween);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Single-axis form of the 3D anchored position tween; the end value at position 2 is a float.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOAnchorPos3DX_s(IntPtr l)
    {
        try
        {
            RectTransform target;
            checkType<RectTransform>(l, 1, out target);
            float endValue;
            checkType(l, 2, out endValue);
            float duration;
            checkType(l, 3, out duration);
            bool snapping;
            checkType(l, 4, out snapping);
            Tweener tween = DOTweenModuleUI.DOAnchorPos3DX(target, endValue, duration, snapping);
            pushValue(l, true);
            pushValue(l, tween);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Same shape as DOAnchorPos3DX_s, calling the Y-axis helper.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOAnchorPos3DY_s(IntPtr l)
    {
        try
        {
            RectTransform target;
            checkType<RectTransform>(l, 1, out target);
            float endValue;
            checkType(l, 2, out endValue);
            float duration;
            checkType(l, 3, out duration);
            bool snapping;
            checkType(l, 4, out snapping);
            Tweener tween = DOTweenModuleUI.DOAnchorPos3DY(target, endValue, duration, snapping);
            pushValue(l, true);
            pushValue(l, tween);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Same shape as DOAnchorPos3DX_s, calling the Z-axis helper.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOAnchorPos3DZ_s(IntPtr l)
    {
        try
        {
            RectTransform target;
            checkType<RectTransform>(l, 1, out target);
            float endValue;
            checkType(l, 2, out endValue);
            float duration;
            checkType(l, 3, out duration);
            bool snapping;
            checkType(l, 4, out snapping);
            Tweener tween = DOTweenModuleUI.DOAnchorPos3DZ(target, endValue, duration, snapping);
            pushValue(l, true);
            pushValue(l, tween);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Vector2 end value with snapping, four positions in total.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOAnchorMax_s(IntPtr l)
    {
        try
        {
            RectTransform target;
            checkType<RectTransform>(l, 1, out target);
            Vector2 endValue;
            checkType(l, 2, out endValue);
            float duration;
            checkType(l, 3, out duration);
            bool snapping;
            checkType(l, 4, out snapping);
            Tweener tween = DOTweenModuleUI.DOAnchorMax(target, endValue, duration, snapping);
            pushValue(l, true);
            pushValue(l, tween);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Same four-position layout as DOAnchorMax_s, calling the DOAnchorMin helper.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOAnchorMin_s(IntPtr l)
    {
        try
        {
            RectTransform target;
            checkType<RectTransform>(l, 1, out target);
            Vector2 endValue;
            checkType(l, 2, out endValue);
            float duration;
            checkType(l, 3, out duration);
            bool snapping;
            checkType(l, 4, out snapping);
            Tweener tween = DOTweenModuleUI.DOAnchorMin(target, endValue, duration, snapping);
            pushValue(l, true);
            pushValue(l, tween);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Unlike the anchor wrappers, the pivot tweens take no snapping flag, so only three positions
    /// are read.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOPivot_s(IntPtr l)
    {
        try
        {
            RectTransform target;
            checkType<RectTransform>(l, 1, out target);
            Vector2 endValue;
            checkType(l, 2, out endValue);
            float duration;
            checkType(l, 3, out duration);
            Tweener tween = DOTweenModuleUI.DOPivot(target, endValue, duration);
            pushValue(l, true);
            pushValue(l, tween);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Float end value for the pivot X component; three arguments.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOPivotX_s(IntPtr l)
    {
        try
        {
            RectTransform target;
            checkType<RectTransform>(l, 1, out target);
            float endValue;
            checkType(l, 2, out endValue);
            float duration;
            checkType(l, 3, out duration);
            Tweener tween = DOTweenModuleUI.DOPivotX(target, endValue, duration);
            pushValue(l, true);
            pushValue(l, tween);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Float end value for the pivot Y component; three arguments.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOPivotY_s(IntPtr l)
    {
        try
        {
            RectTransform target;
            checkType<RectTransform>(l, 1, out target);
            float endValue;
            checkType(l, 2, out endValue);
            float duration;
            checkType(l, 3, out duration);
            Tweener tween = DOTweenModuleUI.DOPivotY(target, endValue, duration);
            pushValue(l, true);
            pushValue(l, tween);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Four positions: target, Vector2 end value, duration and snapping.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOSizeDelta_s(IntPtr l)
    {
        try
        {
            RectTransform target;
            checkType<RectTransform>(l, 1, out target);
            Vector2 endValue;
            checkType(l, 2, out endValue);
            float duration;
            checkType(l, 3, out duration);
            bool snapping;
            checkType(l, 4, out snapping);
            Tweener tween = DOTweenModuleUI.DOSizeDelta(target, endValue, duration, snapping);
            pushValue(l, true);
            pushValue(l, tween);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Six arguments are read in fixed order: target, punch vector, duration, vibrato as an int,
    /// elasticity and snapping.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOPunchAnchorPos_s(IntPtr l)
    {
        try
        {
            RectTransform target;
            checkType<RectTransform>(l, 1, out target);
            Vector2 punch;
            checkType(l, 2, out punch);
            float duration;
            checkType(l, 3, out duration);
            int vibrato;
            // Position 4 is read as an int, so the Lua number passed there is converted to int.
            checkType(l, 4, out vibrato);
            float elasticity;
            checkType(l, 5, out elasticity);
            bool snapping;
            checkType(l, 6, out snapping);
            // The values are passed in the same order they were read, so positions 2 to 6 map one
            // to one onto the helper parameters.
            Tweener tween = DOTweenModuleUI.DOPunchAnchorPos(target, punch, duration, vibrato, elasticity, snapping);
            pushValue(l, true);
            pushValue(l, tween);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Two overloads that differ only in position 3: a float strength or a Vector2 strength. Both
    /// require exactly seven arguments.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOShakeAnchorPos_s(IntPtr l)
    {
        try
        {
            int argCount = LuaDLL.lua_gettop(l);
            // With a Lua call like DOShakeAnchorPos(rt, 0.5, 10, 10, 90, false, true) the third
            // value is a number, so this branch is taken and the float strength overload runs.
            if (matchType(l, argCount, 1, typeof(RectTransform), typeof(float), typeof(float), typeof(int), typeof(float), typeof(bool), typeof(bool)))
            {
                RectTransform target;
                checkType<RectTransform>(l, 1, out target);
                float duration;
                checkType(l, 2, out duration);
                float strength;
                checkType(l, 3, out strength);
                int vibrato;
                checkType(l, 4, out vibrato);
                float randomness;
                checkType(l, 5, out randomness);
                bool snapping;
                checkType(l, 6, out snapping);
                bool fadeOut;
                checkType(l, 7, out fadeOut);
                Tweener tween = DOTweenModuleUI.DOShakeAnchorPos(target, duration, strength, vibrato, randomness, snapping, fadeOut);
                pushValue(l, true);
                pushValue(l, tween);
                return 2;
            }
            // Reached when position 3 holds a Vector2, selecting the overload that shakes with
            // separate strengths per axis.
            if (matchType(l, argCount, 1, typeof(RectTransform), typeof(float), typeof(Vector2), typeof(int), typeof(float), typeof(bool), typeof(bool)))
            {
                RectTransform target;
                checkType<RectTransform>(l, 1, out target);
                float duration;
                checkType(l, 2, out duration);
                Vector2 strength;
                checkType(l, 3, out strength);
                int vibrato;
                checkType(l, 4, out vibrato);
                float randomness;
                checkType(l, 5, out randomness);
                bool snapping;
                checkType(l, 6, out snapping);
                bool fadeOut;
                checkType(l, 7, out fadeOut);
                Tweener tween = DOTweenModuleUI.DOShakeAnchorPos(target, duration, strength, vibrato, randomness, snapping, fadeOut);
                pushValue(l, true);
                pushValue(l, tween);
                return 2;
            }
            // Covers any call that is not exactly seven arguments with one of the two type
            // patterns, for example six arguments or a string at position 3.
            pushValue(l, false);
            LuaDLL.lua_pushstring(l, NoMatchMessage);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Note the argument order: duration is at position 5, after jumpPower and numJumps, unlike
    /// most wrappers here where duration is third.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOJumpAnchorPos_s(IntPtr l)
    {
        try
        {
            RectTransform target;
            checkType<RectTransform>(l, 1, out target);
            Vector2 endValue;
            checkType(l, 2, out endValue);
            float jumpPower;
            checkType(l, 3, out jumpPower);
            int numJumps;
            checkType(l, 4, out numJumps);
            float duration;
            checkType(l, 5, out duration);
            bool snapping;
            checkType(l, 6, out snapping);
            // Produces a Sequence; it is pushed to Lua through the same two-value success path as
            // the Tweener wrappers.
            Sequence sequence = DOTweenModuleUI.DOJumpAnchorPos(target, endValue, jumpPower, numJumps, duration, snapping);
            pushValue(l, true);
            pushValue(l, sequence);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Takes a ScrollRect at position 1 and a Vector2 end value, with snapping at position 4.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DONormalizedPos_s(IntPtr l)
    {
        try
        {
            ScrollRect target;
            checkType<ScrollRect>(l, 1, out target);
            Vector2 endValue;
            checkType(l, 2, out endValue);
            float duration;
            checkType(l, 3, out duration);
            bool snapping;
            checkType(l, 4, out snapping);
            Tweener tween = DOTweenModuleUI.DONormalizedPos(target, endValue, duration, snapping);
            pushValue(l, true);
            pushValue(l, tween);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Single float end value for the horizontal component; same four-position layout.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOHorizontalNormalizedPos_s(IntPtr l)
    {
        try
        {
            ScrollRect target;
            checkType<ScrollRect>(l, 1, out target);
            float endValue;
            checkType(l, 2, out endValue);
            float duration;
            checkType(l, 3, out duration);
            bool snapping;
            checkType(l, 4, out snapping);
            Tweener tween = DOTweenModuleUI.DOHorizontalNormalizedPos(target, endValue, duration, snapping);
            pushValue(l, true);
            pushValue(l, tween);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Vertical counterpart of DOHorizontalNormalizedPos_s with identical argument positions.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOVerticalNormalizedPos_s(IntPtr l)
    {
        try
        {
            ScrollRect target;
            checkType<ScrollRect>(l, 1, out target);
            float endValue;
            checkType(l, 2, out endValue);
            float duration;
            checkType(l, 3, out duration);
            bool snapping;
            checkType(l, 4, out snapping);
            Tweener tween = DOTweenModuleUI.DOVerticalNormalizedPos(target, endValue, duration, snapping);
            pushValue(l, true);
            pushValue(l, tween);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Slider target with a float end value and snapping flag, four positions.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOValue_s(IntPtr l)
    {
        try
        {
            Slider target;
            checkType<Slider>(l, 1, out target);
            float endValue;
            checkType(l, 2, out endValue);
            float duration;
            checkType(l, 3, out duration);
            bool snapping;
            checkType(l, 4, out snapping);
            Tweener tween = DOTweenModuleUI.DOValue(target, endValue, duration, snapping);
            pushValue(l, true);
            pushValue(l, tween);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Six arguments: Text target, end string, duration, rich-text flag, scramble mode and scramble
    /// characters.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOText_s(IntPtr l)
    {
        try
        {
            Text target;
            checkType<Text>(l, 1, out target);
            string endValue;
            checkType(l, 2, out endValue);
            float duration;
            checkType(l, 3, out duration);
            bool richTextEnabled;
            checkType(l, 4, out richTextEnabled);
            ScrambleMode scrambleMode;
            // checkEnum converts the Lua value at position 5 into a ScrambleMode; a separate call
            // is used because the value is an enum rather than a plain struct or object.
            checkEnum<ScrambleMode>(l, 5, out scrambleMode);
            string scrambleChars;
            // The scramble character string is read as given and passed on unchanged; the wrapper
            // does not substitute anything when it is empty or nil.
            checkType(l, 6, out scrambleChars);
            Tweener tween = DOTweenModuleUI.DOText(target, endValue, duration, richTextEnabled, scrambleMode, scrambleChars);
            pushValue(l, true);
            pushValue(l, tween);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Same three-argument dispatch as DOColor_s but with no Outline branch, so an Outline target
    /// ends in the no-match result here.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DOBlendableColor_s(IntPtr l)
    {
        try
        {
            int argCount = LuaDLL.lua_gettop(l);
            // Tested first; as in the other dispatchers, the first matching signature decides
            // which DOBlendableColor overload runs.
            if (matchType(l, argCount, 1, typeof(Graphic), typeof(Color), typeof(float)))
            {
                Graphic target;
                checkType<Graphic>(l, 1, out target);
                Color endValue;
                checkType(l, 2, out endValue);
                float duration;
                checkType(l, 3, out duration);
                Tweener tween = DOTweenModuleUI.DOBlendableColor(target, endValue, duration);
                pushValue(l, true);
                pushValue(l, tween);
                return 2;
            }
            if (matchType(l, argCount, 1, typeof(Image), typeof(Color), typeof(float)))
            {
                Image target;
                checkType<Image>(l, 1, out target);
                Color endValue;
                checkType(l, 2, out endValue);
                float duration;
                checkType(l, 3, out duration);
                Tweener tween = DOTweenModuleUI.DOBlendableColor(target, endValue, duration);
                pushValue(l, true);
                pushValue(l, tween);
                return 2;
            }
            // Last candidate before the failure path; Image and Text branches each call the
            // overload chosen by their own static type.
            if (matchType(l, argCount, 1, typeof(Text), typeof(Color), typeof(float)))
            {
                Text target;
                checkType<Text>(l, 1, out target);
                Color endValue;
                checkType(l, 2, out endValue);
                float duration;
                checkType(l, 3, out duration);
                Tweener tween = DOTweenModuleUI.DOBlendableColor(target, endValue, duration);
                pushValue(l, true);
                pushValue(l, tween);
                return 2;
            }
            // Two values, false and the shared message, matching the failure shape of the other
            // dispatchers.
            pushValue(l, false);
            LuaDLL.lua_pushstring(l, NoMatchMessage);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Must run against a given Lua state before any script can call these wrappers. The steps are
    /// ordered: the type table is fetched or created first, the members are added to it, and
    /// createTypeMetatable finishes it last, so adding a member after that call would leave it
    /// outside the finished table.
    /// </summary>
    public static void reg(IntPtr l)
    {
        // The string is the Lua-side type name under which the members below are grouped; Lua
        // scripts look the wrappers up by this name.
        getTypeTable(l, "DG.Tweening.DOTweenModuleUI");
        // Each wrapper is wrapped in a LuaCSFunction delegate; a new wrapper method does not reach
        // Lua unless it gets its own addMember line in this block.
        addMember(l, new LuaCSFunction(DOFade_s));
        addMember(l, new LuaCSFunction(DOColor_s));
        addMember(l, new LuaCSFunction(DOFillAmount_s));
        addMember(l, new LuaCSFunction(DOGradientColor_s));
        addMember(l, new LuaCSFunction(DOFlexibleSize_s));
        addMember(l, new LuaCSFunction(DOMinSize_s));
        addMember(l, new LuaCSFunction(DOPreferredSize_s));
        addMember(l, new LuaCSFunction(DOScale_s));
        addMember(l, new LuaCSFunction(DOAnchorPos_s));
        addMember(l, new LuaCSFunction(DOAnchorPosX_s));
        addMember(l, new LuaCSFunction(DOAnchorPosY_s));
        addMember(l, new LuaCSFunction(DOAnchorPos3D_s));
        addMember(l, new LuaCSFunction(DOAnchorPos3DX_s));
        addMember(l, new LuaCSFunction(DOAnchorPos3DY_s));
        addMember(l, new LuaCSFunction(DOAnchorPos3DZ_s));
        addMember(l, new LuaCSFunction(DOAnchorMax_s));
        addMember(l, new LuaCSFunction(DOAnchorMin_s));
        addMember(l, new LuaCSFunction(DOPivot_s));
        addMember(l, new LuaCSFunction(DOPivotX_s));
        addMember(l, new LuaCSFunction(DOPivotY_s));
        addMember(l, new LuaCSFunction(DOSizeDelta_s));
        addMember(l, new LuaCSFunction(DOPunchAnchorPos_s));
        addMember(l, new LuaCSFunction(DOShakeAnchorPos_s));
        addMember(l, new LuaCSFunction(DOJumpAnchorPos_s));
        addMember(l, new LuaCSFunction(DONormalizedPos_s));
        addMember(l, new LuaCSFunction(DOHorizontalNormalizedPos_s));
        addMember(l, new LuaCSFunction(DOVerticalNormalizedPos_s));
        addMember(l, new LuaCSFunction(DOValue_s));
        addMember(l, new LuaCSFunction(DOText_s));
        addMember(l, new LuaCSFunction(DOBlendableColor_s));
        // Passing null as the second argument gives the table no base type, and the final argument
        // ties the metatable to DOTweenModuleUI.
        createTypeMetatable(l, null, typeof(DOTweenModuleUI));
    }
}
