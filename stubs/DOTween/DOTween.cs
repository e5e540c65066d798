// Replacement for DOTween (DG.Tweening): a working tween engine that runs on the Unity stand-in's frames.
using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Core.PathCore;
using DG.Tweening.Plugins.Options;
using UnityEngine;
using Object = UnityEngine.Object;

namespace DG.Tweening
{
    /// <summary>
    /// This stub has only three eases, while DOTween offers many more, such as InOutQuad, the Sine,
    /// Elastic and Bounce families.
    /// </summary>
    public enum Ease { Linear, InQuad, OutQuad }
    public enum LoopType { Restart, Yoyo }
    public enum PathType { Linear, CatmullRom }
    public enum PathMode { Ignore, Full3D }

    public delegate void TweenCallback();

    public abstract class Tween
    {
        public object target;
        public float duration;
        internal float pos, at;
        internal int loops = 1;
        internal LoopType loopType;
        internal Ease ease = Ease.OutQuad;
        internal bool speedBased, snap, started, playing = true, backwards, killed;
        internal TweenCallback onComplete;

        internal float Full => loops < 0 ? float.PositiveInfinity : duration * loops;
        bool Done => backwards ? pos <= 0 : pos >= Full - 1e-5f;

        internal abstract void Startup();
        internal abstract void Apply(float p);

        // Goes to a time counted over all loops (starting the tween first if it has not) and sets its value there.
        internal void Render(float time)
        {
            if (!started) { started = true; Startup(); }
            pos = Math.Max(0, Math.Min(time, Full));
            int loop = 0;
            float t = 1;
            if (duration > 0 && pos < Full - 1e-5f) { loop = (int)(pos / duration); t = pos / duration - loop; }
            else if (duration > 0) loop = loops - 1;
            if (loopType == LoopType.Yoyo && loop % 2 == 1) t = 1 - t;
            Apply(ease == Ease.Linear ? t : ease == Ease.InQuad ? t * t : ease == Ease.OutQuad ? t * (2 - t) : t < 0.5f ? 2 * t * t : 1 - 2 * (1 - t) * (1 - t));
        }

        internal void Tick(float dt)
        {
            if (!playing) return;
            Render(pos + (backwards ? -dt : dt));
            if (!Done) return;
            playing = false;
            if (!backwards) Finish(true);
        }

        // Ends on the last loop's end value and is killed (DOTween's auto-kill); infinite loops never end.
        bool Finish(bool callbacks)
        {
            if (loops < 0) return false;
            Render(Full);
            Kill();
            if (callbacks && onComplete != null)
            {
                try { onComplete(); } catch (Exception e) { Debug.LogException(e); }
            }
            return true;
        }

        // The controls: each says whether it touched this tween.
        public bool Complete(bool withCallbacks = true) => !killed && Finish(withCallbacks);
        public bool Kill(bool complete = false)
        {
            if (killed) return false;
            if (complete && Finish(true)) return true;
            killed = true;
            playing = false;
            DOTween.list.Remove(this);
            return true;
        }
        public bool Pause() { bool was = playing; playing = false; return was; }
        public bool Play() { if (playing || Done) return false; playing = true; return true; }
        public bool PlayBackwards() => Dir(true);
        public bool PlayForward() => Dir(false);
        bool Dir(bool back) { bool same = backwards == back && playing; backwards = back; playing = true; return !same; }
        public bool Flip() { backwards = !backwards; return true; }
        public bool Goto(float to, bool andPlay = false) { Render(to); playing = andPlay; return true; }
        public bool Restart() { backwards = false; Render(0); playing = true; return true; }
        public bool Rewind() { bool was = pos > 0 || playing; if (started) Render(0); playing = false; return was; }
        public bool SmoothRewind() { if (pos <= 0) return false; backwards = playing = true; return true; }
        public bool TogglePause() { playing = !playing; return true; }
    }

    public abstract class Tweener : Tween
    {
    }

    /// <summary>Tweens appended one after another; each starts from where the one before it left its target.</summary>
    public sealed class Sequence : Tween
    {
        readonly List<Tween> items = new List<Tween>();

        internal Sequence() { ease = Ease.Linear; }

        public Sequence Append(Tween t)
        {
            DOTween.list.Remove(t);
            t.at = duration;
            items.Add(t);
            duration += t.Full;
            return this;
        }

        internal override void Startup() { }

        internal override void Apply(float p)
        {
            float time = p * duration;
            // Rewound children go back to their start latest first, so the earliest one's start wins.
            for (int i = items.Count - 1; i >= 0; i--)
                if (items[i].started && time < items[i].at) items[i].Render(0);
            foreach (var t in items)
                if (time >= t.at) t.Render(time - t.at);
        }
    }

    public static class DOTween
    {
        internal static readonly List<Tween> list = new List<Tween>();
        static DOTweenComponent host;

        // The running tweens; the stand-in's Reset destroys "[DOTween]", and with it the tweens it ran.
        static List<Tween> tweens
        {
            get
            {
                if (host == null) list.Clear();
                return list;
            }
        }

        internal static T Add<T>(T t) where T : Tween
        {
            if (host == null)
            {
                list.Clear();
                var go = new GameObject("[DOTween]");
                Object.DontDestroyOnLoad(go);
                host = go.AddComponent<DOTweenComponent>();
            }
            list.Add(t);
            return t;
        }

        internal static void Tick(float dt)
        {
            foreach (var t in list.ToArray())
            {
                if (t.killed) continue;
                if (t.target is Object o && !o) t.Kill();
                else t.Tick(dt);
            }
        }

        public static Sequence Sequence() => Add(new Sequence());

        /// <summary>
        /// This stub accepts any type. A type that Lerp does not know keeps its start value until
        /// the tween reaches its end and then jumps to the end value. DOTween offers To only for
        /// the types it has plugins for.
        /// </summary>
        public static TweenerCore<T, T, NoOptions> To<T>(DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration) =>
            Make<T, T, NoOptions>(getter, setter, endValue, duration, v => v, (a, b, p) => (T)Lerp(a, b, p));

        internal static TweenerCore<T1, T2, TO> Make<T1, T2, TO>(DOGetter<T1> g, DOSetter<T1> s, T2 end, float d, Func<T1, T2> from, Func<T2, T2, float, T1> eval) where TO : struct =>
            Add(new TweenerCore<T1, T2, TO> { getter = g, setter = s, endValue = end, duration = d, from = from, eval = eval });

        // One axis (0 x, 1 y, 2 z) of a vector value; Vector2 getters and setters convert.
        internal static TweenerCore<float, float, NoOptions> Axis(DOGetter<Vector3> g, DOSetter<Vector3> s, int axis, float end, float d) =>
            To(() => g()[axis], x => { var v = g(); v[axis] = x; s(v); }, end, d);

        // Walks from where the target is through the waypoints.
        internal static TweenerCore<Vector3, Path, PathOptions> PathTo(DOGetter<Vector3> g, DOSetter<Vector3> s, Vector3[] wps, float d, PathType type, int res)
        {
            var t = Make<Vector3, Path, PathOptions>(g, s, new Path(type, wps, res), d, v => new Path(type, new[] { v }.Concat(wps).ToArray(), res), (a, b, p) => a.Point(p));
            return t;
        }

        // Straight to the end, with numJumps parabolic hops of height power (up the y axis) on the way.
        internal static Sequence Jump(DOGetter<Vector3> g, DOSetter<Vector3> s, Vector3 end, float power, int numJumps, float d, bool snapping, object target) =>
            Sequence().Append(Make<Vector3, Vector3, NoOptions>(g, s, end, d, v => v, (a, b, p) =>
                Vector3.LerpUnclamped(a, b, p) + Vector3.up * (power * 4 * (p * numJumps % 1) * (1 - p * numJumps % 1))).SetEase(Ease.Linear).On(target, snapping)).On(target);

        internal static object Lerp(object a, object b, float p) => a switch
        {
            float f => (object)(f + ((float)b - f) * p),
            Vector2 v => Vector2.LerpUnclamped(v, (Vector2)b, p),
            Vector3 v => Vector3.LerpUnclamped(v, (Vector3)b, p),
            Color c => Color.LerpUnclamped(c, (Color)b, p),
            Quaternion q => Quaternion.SlerpUnclamped(q, (Quaternion)b, p),
            _ => p < 1 ? a : b,
        };

        internal static object Snap(object v) => v switch
        {
            float f => (object)Mathf.Round(f),
            Vector2 a => new Vector2(Mathf.Round(a.x), Mathf.Round(a.y)),
            Vector3 a => new Vector3(Mathf.Round(a.x), Mathf.Round(a.y), Mathf.Round(a.z)),
            _ => v,
        };

        internal static float Dist(object a, object b) => a switch
        {
            float f => Math.Abs((float)b - f),
            Vector2 v => Vector2.Distance(v, (Vector2)b),
            Vector3 v => Vector3.Distance(v, (Vector3)b),
            _ => 0f,
        };

        // Per-target controls: each returns how many of the target's tweens it touched.
        static int Each(object target, Func<Tween, bool> f) => tweens.ToArray().Count(t => !t.killed && Equals(t.target, target) && f(t));
        public static int Complete(object target, bool withCallbacks = false) => Each(target, t => t.Complete(withCallbacks));
        public static int Kill(object target, bool complete = false) => Each(target, t => t.Kill(complete));
        public static int Flip(object target) => Each(target, t => t.Flip());
        public static int Goto(object target, float to, bool andPlay = false) => Each(target, t => t.Goto(to, andPlay));
        public static int Pause(object target) => Each(target, t => t.Pause());
        public static int Play(object target) => Each(target, t => t.Play());
        public static int PlayBackwards(object target) => Each(target, t => t.PlayBackwards());
        public static int PlayForward(object target) => Each(target, t => t.PlayForward());
        public static int Restart(object target) => Each(target, t => t.Restart());
        public static int Rewind(object target) => Each(target, t => t.Rewind());
        public static int SmoothRewind(object target) => Each(target, t => t.SmoothRewind());
        public static int TogglePause(object target) => Each(target, t => t.TogglePause());
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }
        public static T SetLoops<T>(this T t, int loops, LoopType loopType = LoopType.Restart) where T : Tween { t.loops = loops; t.loopType = loopType; return t; }
        public static T SetSpeedBased<T>(this T t, bool isSpeedBased = true) where T : Tween { t.speedBased = isSpeedBased; return t; }
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
        internal static T On<T>(this T t, object target, bool snapping = false) where T : Tween { t.target = target; t.snap = snapping; return t; }
    }

    public static class ShortcutExtensions
    {
        /// <summary>
        /// This stub ignores pathMode and gizmoColor; DOTween uses the mode to orient a target set
        /// to look along the path and the color for the path gizmo drawn in the editor.
        /// </summary>
        public static TweenerCore<Vector3, Path, PathOptions> DOLocalPath(this Transform target, Vector3[] path, float duration, PathType pathType = PathType.Linear, PathMode pathMode = PathMode.Full3D, int resolution = 10, Color? gizmoColor = null) =>
            DOTween.PathTo(() => target.localPosition, v => target.localPosition = v, path, duration, pathType, resolution).On(target);
        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false) =>
            DOTween.Axis(() => target.localPosition, v => target.localPosition = v, 1, endValue, duration).On(target, snapping);
        public static Tweener DOScale(this Transform target, float endValue, float duration) =>
            DOTween.To(() => target.localScale, v => target.localScale = v, Vector3.one * endValue, duration).On(target);
    }
}

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);

    public class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct
    {
        public T2 startValue, endValue;
        public DOGetter<T1> getter;
        public DOSetter<T1> setter;
        internal Func<T1, T2> from;
        internal Func<T2, T2, float, T1> eval;

        // Takes the start from the target; a speed-based tween's duration was its speed, in units per second.
        internal override void Startup()
        {
            startValue = from(getter());
            if (speedBased)
                duration = (startValue is Path p ? p.length : DOTween.Dist(eval(startValue, endValue, 0), eval(startValue, endValue, 1))) / duration;
        }

        internal override void Apply(float p)
        {
            T1 v = eval(startValue, endValue, p);
            setter(snap ? (T1)DOTween.Snap(v) : v);
        }
    }

    // The hidden behaviour on "[DOTween]" that ticks every tween once a frame.
    class DOTweenComponent : MonoBehaviour
    {
        void Update() => DOTween.Tick(Time.deltaTime);
    }
}

namespace DG.Tweening.Plugins.Options
{
    public struct NoOptions { }
    /// <summary>
    /// This struct is empty here, so path tweens have none of DOTween's path options, such as
    /// closed paths or look-ahead.
    /// </summary>
    public struct PathOptions { }
}

namespace DG.Tweening.Plugins.Core.PathCore
{
    /// <summary>A path through waypoints, walked at constant speed: straight segments, or Catmull-Rom curves cut into `resolution` pieces each.</summary>
    public class Path
    {
        public Vector3[] wps;
        public float length;
        readonly List<Vector3> pts = new List<Vector3>();
        readonly List<float> lens = new List<float>();

        public Path(PathType type, Vector3[] waypoints, int resolution)
        {
            wps = waypoints;
            for (int i = 0; i < wps.Length; i++)
            {
                for (int k = 1; type == PathType.CatmullRom && i > 0 && k < resolution; k++) pts.Add(CatmullRom(i - 1, (float)k / resolution));
                pts.Add(wps[i]);
            }
            for (int i = 0; i < pts.Count; i++) lens.Add(length += i == 0 ? 0 : Vector3.Distance(pts[i - 1], pts[i]));
        }

        Vector3 CatmullRom(int i, float t)
        {
            Vector3 p0 = wps[Math.Max(i - 1, 0)], p1 = wps[i], p2 = wps[i + 1], p3 = wps[Math.Min(i + 2, wps.Length - 1)];
            return 0.5f * (2 * p1 + (p2 - p0) * t + (2 * p0 - 5 * p1 + 4 * p2 - p3) * (t * t) + (3 * p1 - p0 - 3 * p2 + p3) * (t * t * t));
        }

        public Vector3 Point(float p)
        {
            float d = Mathf.Clamp01(p) * length;
            int i = 1;
            while (i < pts.Count - 1 && lens[i] < d) i++;
            float seg = lens[i] - lens[i - 1];
            return seg <= 0 ? pts[i] : Vector3.Lerp(pts[i - 1], pts[i], (d - lens[i - 1]) / seg);
        }
    }
}
