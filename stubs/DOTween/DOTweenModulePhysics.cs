// Replacement for DOTween's Physics and Physics2D modules (DG.Tweening.DOTweenModulePhysics, DOTweenModulePhysics2D): rigidbody tweens.
using System;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Core.PathCore;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
    /// <summary>
    /// Lacks LocalAxisAdd, unlike DOTween's RotateMode, so DORotate's last branch takes only an
    /// unnamed value.
    /// </summary>
    public enum RotateMode { Fast, FastBeyond360, WorldAxisAdd }
    /// <summary>
    /// Lacks W, which DOTween's AxisConstraint has.
    /// </summary>
    public enum AxisConstraint { None = 0, X = 2, Y = 4, Z = 8 }

    /// <summary>
    /// Here and in the 2D class, values are written straight onto the body (by DOLocalPath onto its
    /// transform), while DOTween's modules go through MovePosition and MoveRotation.
    /// </summary>
    public static class DOTweenModulePhysics
    {
        public static Tweener DOMove(this Rigidbody target, Vector3 endValue, float duration, bool snapping = false) => DOTween.To(() => target.position, x => target.position = x, endValue, duration).On(target, snapping);
        public static Tweener DOMoveX(this Rigidbody target, float endValue, float duration, bool snapping = false) => DOTween.Axis(() => target.position, v => target.position = v, 0, endValue, duration).On(target, snapping);
        public static Tweener DOMoveY(this Rigidbody target, float endValue, float duration, bool snapping = false) => DOTween.Axis(() => target.position, v => target.position = v, 1, endValue, duration).On(target, snapping);
        public static Tweener DOMoveZ(this Rigidbody target, float endValue, float duration, bool snapping = false) => DOTween.Axis(() => target.position, v => target.position = v, 2, endValue, duration).On(target, snapping);

        // Fast turns the short way, FastBeyond360 through the Euler angles; the AxisAdd modes turn by endValue about world or local axes.
        public static Tweener DORotate(this Rigidbody target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast) =>
            DOTween.Make<Quaternion, Quaternion, NoOptions>(() => target.rotation, x => target.rotation = x, Quaternion.Euler(endValue), duration, v => v, (s, e, p) =>
                mode == RotateMode.Fast ? Quaternion.SlerpUnclamped(s, e, p) : mode == RotateMode.FastBeyond360 ? Quaternion.Euler(Vector3.LerpUnclamped(s.eulerAngles, endValue, p))
                : mode == RotateMode.WorldAxisAdd ? Quaternion.Euler(endValue * p) * s : s * Quaternion.Euler(endValue * p)).On(target);

        // Turns to face the point; with an axis constraint, only about that axis.
        public static Tweener DOLookAt(this Rigidbody target, Vector3 towards, float duration, AxisConstraint axisConstraint = AxisConstraint.None, Vector3? up = null)
        {
            // The direction is fixed at this call, while DOTween works it out when the tween
            // starts.
            var dir = towards - target.position;
            int axis = Array.IndexOf(new[] { AxisConstraint.X, AxisConstraint.Y, AxisConstraint.Z }, axisConstraint);
            if (axis >= 0) dir[axis] = 0;
            return DOTween.To(() => target.rotation, x => target.rotation = x, Quaternion.LookRotation(dir, up ?? Vector3.up), duration).On(target);
        }

        public static Sequence DOJump(this Rigidbody target, Vector3 endValue, float jumpPower, int numJumps, float duration, bool snapping = false) =>
            DOTween.Jump(() => target.position, v => target.position = v, endValue, jumpPower, numJumps, duration, snapping, target);
        /// <summary>
        /// pathMode and gizmoColor are ignored here, though DOTween uses both.
        /// </summary>
        public static TweenerCore<Vector3, Path, PathOptions> DOPath(this Rigidbody target, Vector3[] path, float duration, PathType pathType = PathType.Linear, PathMode pathMode = PathMode.Full3D, int resolution = 10, Color? gizmoColor = null) =>
            DOTween.PathTo(() => target.position, v => target.position = v, path, duration, pathType, resolution).On(target);
        public static TweenerCore<Vector3, Path, PathOptions> DOLocalPath(this Rigidbody target, Vector3[] path, float duration, PathType pathType = PathType.Linear, PathMode pathMode = PathMode.Full3D, int resolution = 10, Color? gizmoColor = null) =>
            DOTween.PathTo(() => target.transform.localPosition, v => target.transform.localPosition = v, path, duration, pathType, resolution).On(target);
    }

    public static class DOTweenModulePhysics2D
    {
        public static Tweener DOMove(this Rigidbody2D target, Vector2 endValue, float duration, bool snapping = false) => DOTween.To(() => target.position, x => target.position = x, endValue, duration).On(target, snapping);
        public static Tweener DOMoveX(this Rigidbody2D target, float endValue, float duration, bool snapping = false) => DOTween.Axis(() => target.position, v => target.position = v, 0, endValue, duration).On(target, snapping);
        public static Tweener DOMoveY(this Rigidbody2D target, float endValue, float duration, bool snapping = false) => DOTween.Axis(() => target.position, v => target.position = v, 1, endValue, duration).On(target, snapping);
        public static Tweener DORotate(this Rigidbody2D target, float endValue, float duration) => DOTween.To(() => target.rotation, x => target.rotation = x, endValue, duration).On(target);
        public static Sequence DOJump(this Rigidbody2D target, Vector2 endValue, float jumpPower, int numJumps, float duration, bool snapping = false) =>
            DOTween.Jump(() => target.position, v => target.position = v, endValue, jumpPower, numJumps, duration, snapping, target);
    }
}
