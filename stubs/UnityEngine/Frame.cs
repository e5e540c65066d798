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
            internal float rate;
        }

        internal static List<GameObject> Roots() => objects.Where(g => ReferenceEquals(g.tr.parentT, null)).ToList();

        /// <summary>Advances one frame: time, Start, Update, coroutines, Invoke, LateUpdate, end-of-frame coroutines, destroy queue.</summary>
        public static void Frame(float deltaTime)
        {
            Input.BeginFrame();
            Time.unscaledDeltaTime = deltaTime;
            Time.deltaTime = deltaTime * Time.timeScale;
            Time.time += Time.deltaTime;
            Time.timeSinceLevelLoad += Time.deltaTime;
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
            RunCoroutines(false);
            RunInvokes();
            foreach (var b in behaviours.ToArray()) if (b.live && b.started) b.Call("LateUpdate");
            RunCoroutines(true);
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
        /// <summary>Mouse button state (0, 1, 2) for the NEXT frame, keeping the position.</summary>
        public static void SetMouseButton(int button, bool down) => Input.SetPending(Input.pendingPos, button, down);
        /// <summary>Key state for the NEXT frame.</summary>
        public static void SetKey(KeyCode key, bool down) { if (down) Input.pendingKeys.Add(key); else Input.pendingKeys.Remove(key); }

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
        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float rate) =>
            invokes.Add(new InvokeEntry { owner = owner, method = method, due = clock + Math.Max(0f, time), rate = rate });

        static void RunInvokes()
        {
            foreach (var inv in invokes.ToArray())
            {
                if (!invokes.Contains(inv) || inv.due > clock + 1e-6) continue;
                if (inv.owner.destroyed) { invokes.Remove(inv); continue; }
                if (inv.rate > 0f) inv.due += inv.rate; else invokes.Remove(inv);
                if (FindMethod(inv.owner.GetType(), inv.method, false) == null)
                    Debug.LogError("Trying to Invoke method: " + inv.owner.GetType().Name + "." + inv.method + " couldn't be called.");
                else inv.owner.Call(inv.method);
            }
        }

        // ---- coroutines ----
        static void RunCoroutines(bool endOfFrame)
        {
            int stamp = ++phaseStamp;
            foreach (var c in coroutines.ToArray())
            {
                if (c.done || c.stepStamp == stamp) continue;
                if ((c.waiting is WaitForEndOfFrame) != endOfFrame) continue;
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
        public static float realtimeSinceStartup { get; internal set; }
        public static float timeSinceLevelLoad { get; internal set; }
        public static int frameCount { get; internal set; }
        public static float timeScale { get; set; } = 1f;
        public static float fixedDeltaTime { get; set; } = 0.02f;

        internal static void ResetTime()
        {
            deltaTime = time = unscaledDeltaTime = unscaledTime = realtimeSinceStartup = timeSinceLevelLoad = 0f;
            frameCount = 0;
            timeScale = 1f;
        }
    }

    public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }

    public partial struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public float deltaTime { get; set; }
        public int tapCount { get; set; }
        public TouchPhase phase { get; set; }
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Delete = 127, KeypadEnter = 271, UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
        Insert = 277, Home = 278, End = 279, PageUp = 280, PageDown = 281,
        RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306, RightAlt = 307, LeftAlt = 308,
        Menu = 319, Mouse0 = 323, Mouse1 = 324, Mouse2 = 325,
    }

    public static partial class Input
    {
        internal static Vector3 pendingPos;
        static readonly bool[] pendingButtons = new bool[3], buttons = new bool[3], prevButtons = new bool[3];
        static bool[] downFlags = new bool[3], upFlags = new bool[3];
        internal static readonly HashSet<KeyCode> pendingKeys = new HashSet<KeyCode>();
        static HashSet<KeyCode> keys = new HashSet<KeyCode>(), keysDown = new HashSet<KeyCode>(), keysUp = new HashSet<KeyCode>();
        static Vector3 lastPos;
        static bool touchMoved;

        public static bool multiTouchEnabled { get; set; } = true;
        public static bool touchSupported { get; set; } = true;
        public static Vector3 mousePosition { get; private set; }

        internal static void SetPending(Vector3 pos, int button, bool down)
        {
            pendingPos = pos;
            if (button >= 0 && button < 3) pendingButtons[button] = down;
        }

        internal static void BeginFrame()
        {
            lastPos = mousePosition;
            mousePosition = pendingPos;
            touchMoved = (mousePosition - lastPos).sqrMagnitude > 0f;
            for (int i = 0; i < 3; i++)
            {
                prevButtons[i] = buttons[i];
                buttons[i] = pendingButtons[i];
                downFlags[i] = buttons[i] && !prevButtons[i];
                upFlags[i] = !buttons[i] && prevButtons[i];
            }
            keysDown = new HashSet<KeyCode>(pendingKeys.Where(k => !keys.Contains(k)));
            keysUp = new HashSet<KeyCode>(keys.Where(k => !pendingKeys.Contains(k)));
            keys = new HashSet<KeyCode>(pendingKeys);
        }

        internal static void EndFrame()
        {
            for (int i = 0; i < 3; i++) { downFlags[i] = false; upFlags[i] = false; prevButtons[i] = buttons[i]; }
            keysDown.Clear();
            keysUp.Clear();
            touchMoved = false;
        }

        internal static void ResetInput()
        {
            pendingPos = lastPos = Vector3.zero;
            mousePosition = Vector3.zero;
            for (int i = 0; i < 3; i++) pendingButtons[i] = buttons[i] = prevButtons[i] = downFlags[i] = upFlags[i] = false;
            pendingKeys.Clear(); keys.Clear(); keysDown.Clear(); keysUp.Clear();
            touchMoved = false;
        }

        public static bool GetMouseButton(int button) => button >= 0 && button < 3 && buttons[button];
        public static bool GetMouseButtonDown(int button) => button >= 0 && button < 3 && downFlags[button];
        public static bool GetMouseButtonUp(int button) => button >= 0 && button < 3 && upFlags[button];

        /// <summary>1 while button 0 is pressed, and in the frame it is released (phase Ended), like a device.</summary>
        public static int touchCount => buttons[0] || upFlags[0] ? 1 : 0;
        public static Touch GetTouch(int index)
        {
            if (index != 0 || touchCount == 0) throw new ArgumentException("Index out of bounds.");
            var phase = downFlags[0] ? TouchPhase.Began : upFlags[0] ? TouchPhase.Ended : touchMoved ? TouchPhase.Moved : TouchPhase.Stationary;
            return new Touch
            {
                fingerId = 0, position = mousePosition, deltaPosition = downFlags[0] ? Vector2.zero : (Vector2)(mousePosition - lastPos),
                deltaTime = Time.deltaTime, tapCount = 1, phase = phase,
            };
        }
        public static Touch[] touches => touchCount == 0 ? new Touch[0] : new[] { GetTouch(0) };

        static int MouseIndex(KeyCode k) => k >= KeyCode.Mouse0 && k <= KeyCode.Mouse2 ? k - KeyCode.Mouse0 : -1;
        public static bool GetKey(KeyCode key) { int m = MouseIndex(key); return m >= 0 ? GetMouseButton(m) : keys.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { int m = MouseIndex(key); return m >= 0 ? GetMouseButtonDown(m) : keysDown.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { int m = MouseIndex(key); return m >= 0 ? GetMouseButtonUp(m) : keysUp.Contains(key); }
        public static bool anyKey => keys.Count > 0 || buttons.Any(b => b);
        public static bool anyKeyDown => keysDown.Count > 0 || downFlags.Any(b => b);
        public static float GetAxis(string axisName) => 0f;
        public static float GetAxisRaw(string axisName) => 0f;
    }

    // ---- yield instructions and coroutines ----
    public partial class YieldInstruction { }

    public partial class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public partial class WaitForEndOfFrame : YieldInstruction { }
    public partial class WaitForFixedUpdate : YieldInstruction { }

    public partial class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; } = true;
        public float progress { get; internal set; } = 1f;
        public bool allowSceneActivation { get; set; } = true;
        public int priority { get; set; }
    }

    public abstract partial class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public virtual void Reset() { }
    }

    public partial class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> predicate;
        public WaitUntil(Func<bool> predicate) { this.predicate = predicate; }
        public override bool keepWaiting => !predicate();
    }

    public partial class WaitWhile : CustomYieldInstruction
    {
        readonly Func<bool> predicate;
        public WaitWhile(Func<bool> predicate) { this.predicate = predicate; }
        public override bool keepWaiting => predicate();
    }

    public partial class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator root;
        internal readonly string methodName;
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object waiting;
        internal bool done;
        internal int stepStamp;
        int yieldFrame;
        double elapsed;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            this.owner = owner;
            root = routine;
            this.methodName = methodName;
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
                case WaitForEndOfFrame _: return true;
                case CustomYieldInstruction y: return Time.frameCount > yieldFrame && !y.keepWaiting;
                case AsyncOperation a: return Time.frameCount > yieldFrame && a.isDone;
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
