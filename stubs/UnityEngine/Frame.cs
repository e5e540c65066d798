// Stand-in for the Unity engine (UnityEngine): plain, lets the game's code run without the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>The host's entry into the stand-in: advance frames, feed input, start clean.</summary>
    public static partial class StandIn
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
        static readonly List<KeyValuePair<Object, double>> destroyQueue = new List<KeyValuePair<Object, double>>();
        static double clock;
        static int phaseStamp;

        internal partial class InvokeEntry
        {
            internal MonoBehaviour owner;
            internal string method;
            internal double due;
        }

        internal static List<GameObject> Roots() => objects.Where(g => ReferenceEquals(g.tr.parentT, null)).ToList();

        /// <summary>Advances one frame: time, Start, Update, coroutines, Invoke, destroy queue.</summary>
        public static void Frame(float deltaTime)
        {
            Input.BeginFrame();
            Time.unscaledDeltaTime = deltaTime;
            Time.deltaTime = deltaTime * Time.timeScale;
            Time.time += Time.deltaTime;
            Time.unscaledTime += deltaTime;
            Time.realtimeSinceStartup += deltaTime;
            Time.frameCount++;
            clock += Time.deltaTime;

            // Start (repeat: Starts may create new behaviours)
            for (int guard = 0; guard < 100; guard++)
            {
                var pending = behaviours.Where(b => b.live && !b.started).ToArray();
                if (pending.Length == 0) break;
                foreach (var b in pending)
                {
                    if (!b.live || b.started) continue;
                    b.started = true;
                    if (b.Call("Start") is IEnumerator e && !b.destroyed) b.StartCoroutine(e);
                }
            }
            foreach (var b in behaviours.ToArray()) if (b.live && b.started) b.Call("Update");
            RunCoroutines();
            RunInvokes();
            ProcessDestroyQueue();
            Input.EndFrame();
        }

        /// <summary>Destroys every object at once and clears time, input, coroutines, invokes and the scene.</summary>
        public static void Reset()
        {
            foreach (var g in Roots())
            {
                try { Object.DestroyImmediate(g); } catch (Exception e) { Debug.LogException(e); }
            }
            objects.Clear();
            behaviours.Clear();
            coroutines.Clear();
            invokes.Clear();
            destroyQueue.Clear();
            clock = 0;
            Time.ResetTime();
            Input.ResetInput();
        }

        /// <summary>Mouse / single touch for the NEXT frame (button 0).</summary>
        public static void SetMouse(Vector3 position, bool buttonDown) => Input.SetPending(position, 0, buttonDown);

        // ---- destroy ----
        internal static void QueueDestroy(Object obj, float delay) => destroyQueue.Add(new KeyValuePair<Object, double>(obj, clock + Math.Max(0f, delay)));

        static void ProcessDestroyQueue()
        {
            for (int guard = 0; guard < 100; guard++)
            {
                var due = destroyQueue.Where(p => p.Value <= clock + 1e-6).ToArray();
                if (due.Length == 0) return;
                destroyQueue.RemoveAll(p => p.Value <= clock + 1e-6);
                foreach (var p in due)
                {
                    try { Object.DestroyImmediate(p.Key); } catch (Exception e) { Debug.LogException(e); }
                }
            }
        }

        // ---- messages by name ----
        static readonly Dictionary<(Type, string, bool), MethodInfo> methodCache = new Dictionary<(Type, string, bool), MethodInfo>();

        internal static MethodInfo FindMethod(Type type, string name, bool oneArg)
        {
            var key = (type, name, oneArg);
            if (methodCache.TryGetValue(key, out var m)) return m;
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (var t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Object); t = t.BaseType)
            {
                m = t.GetMethods(flags).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == (oneArg ? 1 : 0) && !x.IsGenericMethodDefinition);
                if (m != null) break;
            }
            methodCache[key] = m;
            return m;
        }

        internal static object SendMessage(object target, string name)
        {
            var m = FindMethod(target.GetType(), name, false);
            if (m == null) return null;
            try { return m.Invoke(target, null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            return null;
        }

        // ---- invoke ----
        internal static void AddInvoke(MonoBehaviour owner, string method, float time) =>
            invokes.Add(new InvokeEntry { owner = owner, method = method, due = clock + Math.Max(0f, time) });

        static void RunInvokes()
        {
            foreach (var inv in invokes.ToArray())
            {
                if (!invokes.Contains(inv) || inv.due > clock + 1e-6) continue;
                if (inv.owner.destroyed) { invokes.Remove(inv); continue; }
                invokes.Remove(inv);
                if (FindMethod(inv.owner.GetType(), inv.method, false) == null)
                    Debug.LogError("Trying to Invoke method: " + inv.owner.GetType().Name + "." + inv.method + " couldn't be called.");
                else inv.owner.Call(inv.method);
            }
        }

        // ---- coroutines ----
        static void RunCoroutines()
        {
            int stamp = ++phaseStamp;
            foreach (var c in coroutines.ToArray())
            {
                if (c.done || c.stepStamp == stamp) continue;
                if (!c.Ready()) continue;
                c.stepStamp = stamp;
                c.Step();
            }
        }
    }

    public static partial class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float unscaledTime { get; internal set; }
        /// <summary>
        /// This advances only by the deltaTime passed to StandIn.Frame, unlike Unity, where it
        /// follows the real clock.
        /// </summary>
        public static float realtimeSinceStartup { get; internal set; }
        public static int frameCount { get; internal set; }
        public static float timeScale { get; set; } = 1f;

        internal static void ResetTime()
        {
            deltaTime = time = unscaledDeltaTime = unscaledTime = realtimeSinceStartup = 0f;
            frameCount = 0;
            timeScale = 1f;
        }
    }

    public static partial class Input
    {
        static Vector3 pendingPos;
        static readonly bool[] pendingButtons = new bool[3], buttons = new bool[3], prevButtons = new bool[3];
        static bool[] downFlags = new bool[3], upFlags = new bool[3];

        public static bool multiTouchEnabled { get; set; } = true;
        /// <summary>
        /// This is taken from StandIn.SetMouse at the start of the next frame, unlike Unity, where
        /// it tracks the real pointer.
        /// </summary>
        public static Vector3 mousePosition { get; private set; }

        internal static void SetPending(Vector3 pos, int button, bool down)
        {
            pendingPos = pos;
            if (button >= 0 && button < 3) pendingButtons[button] = down;
        }

        internal static void BeginFrame()
        {
            mousePosition = pendingPos;
            for (int i = 0; i < 3; i++)
            {
                prevButtons[i] = buttons[i];
                buttons[i] = pendingButtons[i];
                downFlags[i] = buttons[i] && !prevButtons[i];
                upFlags[i] = !buttons[i] && prevButtons[i];
            }
        }

        internal static void EndFrame()
        {
            for (int i = 0; i < 3; i++) { downFlags[i] = false; upFlags[i] = false; prevButtons[i] = buttons[i]; }
        }

        internal static void ResetInput()
        {
            pendingPos = Vector3.zero;
            mousePosition = Vector3.zero;
            for (int i = 0; i < 3; i++) pendingButtons[i] = buttons[i] = prevButtons[i] = downFlags[i] = upFlags[i] = false;
        }

        public static bool GetMouseButtonUp(int button) => button >= 0 && button < 3 && upFlags[button];
    }

    // ---- yield instructions and coroutines ----
    public partial class YieldInstruction { }

    public partial class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public abstract partial class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public virtual void Reset() { }
    }

    public partial class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object waiting;
        internal bool done;
        internal int stepStamp;
        int yieldFrame;
        double elapsed;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            stack.Push(routine);
        }

        internal void Stop()
        {
            done = true;
            stack.Clear();
            StandIn.coroutines.Remove(this);
        }

        internal bool Ready()
        {
            switch (waiting)
            {
                case Coroutine c: return c.done;
                case CustomYieldInstruction y: return Time.frameCount > yieldFrame && !y.keepWaiting;
                case WaitForSeconds w:
                    if (Time.frameCount <= yieldFrame) return false;
                    elapsed += Time.deltaTime;
                    return elapsed + 1e-6 >= w.seconds;
                default: return Time.frameCount > yieldFrame;
            }
        }

        /// <summary>Runs the routine until its next yield that has to wait.</summary>
        internal void Step()
        {
            waiting = null;
            while (!done)
            {
                if (stack.Count == 0) { Stop(); return; }
                var top = stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); Stop(); return; }
                if (done) return;
                if (!moved) { stack.Pop(); continue; }
                var y = top.Current;
                if (y is IEnumerator nested && !(y is CustomYieldInstruction)) { stack.Push(nested); continue; }
                waiting = y;
                yieldFrame = Time.frameCount;
                elapsed = 0;
                return;
            }
        }
    }
}
