// Stand-in for the Unity engine (UnityEngine): plain, lets the game's code run without the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public partial class Object
    {
        static int nextId;
        internal int id = ++nextId;
        internal bool destroyed;
        string objectName = "";

        public virtual string name { get => objectName; set => objectName = value; }
        public HideFlags hideFlags { get; set; }
        public override string ToString() => name + " (" + GetType().FullName + ")";

        internal static bool Dead(Object o) => ReferenceEquals(o, null) || o.destroyed;
        public static implicit operator bool(Object o) => !Dead(o);
        public static bool operator ==(Object a, Object b)
        {
            bool an = Dead(a), bn = Dead(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => other is Object o ? this == o : (other == null && Dead(this));
        public override int GetHashCode() => id;

        public static void Destroy(Object obj) => Destroy(obj, 0f);
        public static void Destroy(Object obj, float t) { if (!Dead(obj)) StandIn.QueueDestroy(obj, t); }
        public static void DestroyImmediate(Object obj) { if (!Dead(obj)) obj.DestroyNow(); }
        /// <summary>
        /// The body is empty in this stub, so nothing is kept across scene loads; in Unity this
        /// marks the object's root so it survives loading a new scene.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }

        internal virtual void DestroyNow() { destroyed = true; }

        internal virtual Object CloneRaw()
        {
            // MemberwiseClone is shallow, so the copy's reference fields and lists still point at
            // the original's objects. Unity's Instantiate deep-copies serialized data and remaps
            // references inside the cloned hierarchy to the new copies.
            var c = (Object)MemberwiseClone();
            c.id = ++nextId;
            c.destroyed = false;
            return c;
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Clone(original, parent, false);
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object => (T)Clone(original, parent, worldPositionStays);

        static Object Clone(Object original, Transform parent, bool worldStays)
        {
            if (Dead(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            var src = original as GameObject ?? (original as Component)?.gameObject;
            if (src == null)
            {
                var c = original.CloneRaw();
                c.name = original.name + "(Clone)";
                return c;
            }
            var clone = GameObject.CloneTree(src);
            clone.name = src.name + "(Clone)";
            var t = clone.transform;
            if (Dead(parent)) parent = null;
            if (parent == null || worldStays) { t.localPosition = src.transform.position; t.localRotation = src.transform.rotation; }
            if (parent != null) t.SetParentCore(parent, worldStays);
            if (clone.activeInHierarchy) clone.ActivateTree();
            if (original is Component comp) return clone.components[src.components.IndexOf(comp)];
            return clone;
        }
    }

    public partial class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        internal Transform tr;
        internal bool activeFlag = true;
        string tagValue = "Untagged";

        public GameObject(string name)
        {
            this.name = name;
            tr = new Transform { go = this };
            components.Add(tr);
            StandIn.objects.Add(this);
        }
        GameObject(string name, bool bare)
        {
            this.name = name;
            StandIn.objects.Add(this);
        }

        public GameObject gameObject => this;
        public Transform transform => tr;
        /// <summary>
        /// This stub stores any string and turns null into Untagged; Unity throws for a tag that is
        /// not defined in its tag manager.
        /// </summary>
        public string tag { get => tagValue; set => tagValue = value ?? "Untagged"; }
        public bool activeSelf => activeFlag;
        public bool activeInHierarchy
        {
            get
            {
                for (var t = tr; !ReferenceEquals(t, null); t = t.parentT)
                    if (!t.go.activeFlag) return false;
                return true;
            }
        }

        public void SetActive(bool value)
        {
            if (destroyed || activeFlag == value) return;
            bool was = activeInHierarchy;
            activeFlag = value;
            bool now = activeInHierarchy;
            if (was != now) { if (now) ActivateTree(); else DeactivateTree(); }
        }

        internal void ActivateTree()
        {
            foreach (var c in components.ToArray())
            {
                if (destroyed || !activeInHierarchy) return;
                if (c is MonoBehaviour mb && !mb.destroyed) mb.Activate();
            }
            foreach (var t in tr.children.ToArray())
                if (t.go.activeFlag && !t.go.destroyed) t.go.ActivateTree();
        }

        internal void DeactivateTree()
        {
            foreach (var c in components.ToArray())
                if (c is MonoBehaviour mb && !mb.destroyed) mb.Deactivate(true);
            foreach (var t in tr.children.ToArray())
                if (t.go.activeFlag) t.go.DeactivateTree();
        }

        internal override void DestroyNow()
        {
            if (destroyed) return;
            if (activeInHierarchy) DeactivateTree();
            DestroyTree();
            var p = tr.parentT;
            if (!ReferenceEquals(p, null)) p.children.Remove(tr);
            tr.parentT = null;
        }

        void DestroyTree()
        {
            foreach (var c in components.ToArray())
                if (c is MonoBehaviour mb && !mb.destroyed) mb.Destroying();
            foreach (var t in tr.children.ToArray()) t.go.DestroyTree();
            foreach (var c in components) c.destroyed = true;
            destroyed = true;
            StandIn.objects.Remove(this);
        }

        internal static GameObject CloneTree(GameObject src)
        {
            var g = new GameObject(src.name, true) { activeFlag = src.activeFlag, tagValue = src.tagValue, hideFlags = src.hideFlags };
            foreach (var c in src.components)
            {
                var cc = (Component)c.CloneRaw();
                cc.go = g;
                if (cc is Transform t) { t.parentT = null; t.children = new List<Transform>(); g.tr = t; }
                if (cc is MonoBehaviour mb) StandIn.behaviours.Add(mb);
                g.components.Add(cc);
            }
            foreach (var child in src.tr.children)
            {
                var cg = CloneTree(child.go);
                cg.tr.parentT = g.tr;
                g.tr.children.Add(cg.tr);
            }
            return g;
        }

        RectTransform MakeRect()
        {
            if (tr is RectTransform r) return r;
            var old = tr;
            var rt = new RectTransform { go = this, localPos = old.localPos, localRot = old.localRot, localScl = old.localScl, parentT = old.parentT, children = old.children };
            foreach (var c in rt.children) c.parentT = rt;
            if (!ReferenceEquals(rt.parentT, null)) rt.parentT.children[rt.parentT.children.IndexOf(old)] = rt;
            components[components.IndexOf(old)] = rt;
            tr = rt;
            old.destroyed = true;
            return rt;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            if (type == typeof(Transform)) return tr;
            if (type == typeof(RectTransform)) return MakeRect();
            var c = (Component)Activator.CreateInstance(type, true);
            c.go = this;
            components.Add(c);
            if (c is MonoBehaviour mb)
            {
                StandIn.behaviours.Add(mb);
                if (activeInHierarchy) mb.Activate();
            }
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (var c in components) if (c is T t) return t;
            return default(T);
        }
        public T GetComponentInChildren<T>() => GetComponentInChildren<T>(false);
        public T GetComponentInChildren<T>(bool includeInactive)
        {
            if (includeInactive || activeInHierarchy)
            {
                foreach (var c in components) if (c is T t) return t;
            }
            foreach (var ch in tr.children)
            {
                var r = ch.go.GetComponentInChildren<T>(includeInactive);
                if (r != null) return r;
            }
            return default(T);
        }

        public static GameObject Find(string name)
        {
            if (name == null) return null;
            if (name.IndexOf('/') >= 0)
            {
                var path = name.TrimStart('/');
                int i = path.IndexOf('/');
                string first = i < 0 ? path : path.Substring(0, i), rest = i < 0 ? null : path.Substring(i + 1);
                foreach (var root in StandIn.Roots())
                {
                    if (root.name != first) continue;
                    var t = rest == null ? root.tr : root.tr.Find(rest);
                    if (!ReferenceEquals(t, null) && t.go.activeInHierarchy) return t.go;
                }
                return null;
            }
            foreach (var go in StandIn.objects)
                if (go.name == name && go.activeInHierarchy) return go;
            return null;
        }
        /// <summary>
        /// In this stub an undefined tag simply gives an empty array, while Unity throws for a tag
        /// that is not defined.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag) =>
            StandIn.objects.Where(g => g.tagValue == tag && g.activeInHierarchy).ToArray();
    }

    public partial class Component : Object
    {
        internal GameObject go;
        public GameObject gameObject => go;
        public Transform transform => go?.tr;
        public override string name { get => go != null ? go.name : base.name; set { if (go != null) go.name = value; else base.name = value; } }
        public T GetComponent<T>() => go.GetComponent<T>();
        public T GetComponentInChildren<T>() => go.GetComponentInChildren<T>();

        internal override void DestroyNow()
        {
            if (destroyed) return;
            go?.components.Remove(this);
            destroyed = true;
        }
    }

    public partial class Behaviour : Component
    {
        bool enabledFlag = true;
        public bool enabled
        {
            get => enabledFlag;
            set { if (enabledFlag == value) return; enabledFlag = value; EnabledChanged(); }
        }
        internal virtual void EnabledChanged() { }
    }

    public partial class MonoBehaviour : Behaviour
    {
        internal bool awoken, started, live;

        internal object Call(string method) => StandIn.SendMessage(this, method);

        internal override Object CloneRaw()
        {
            var c = (MonoBehaviour)base.CloneRaw();
            c.awoken = c.started = c.live = false;
            return c;
        }

        internal override void EnabledChanged()
        {
            if (destroyed || go == null || !awoken || !go.activeInHierarchy) return;
            if (enabled) Activate(); else Deactivate(false);
        }

        internal void Activate()
        {
            if (!awoken) { awoken = true; Call("Awake"); }
            if (enabled && !live && !destroyed && go.activeInHierarchy) { live = true; Call("OnEnable"); }
        }

        /// <summary>
        /// This stub sends no OnDisable message here. Unity calls OnDisable when a live behaviour
        /// is disabled, when its object is deactivated and when it is destroyed.
        /// </summary>
        internal void Deactivate(bool stopRoutines)
        {
            live = false;
            if (stopRoutines) { StopAllCoroutines(); CancelInvoke(); }
        }

        internal void Destroying()
        {
            Deactivate(true);
            StopAllCoroutines();
            CancelInvoke();
            StandIn.behaviours.Remove(this);
            if (awoken) Call("OnDestroy");
        }

        internal override void DestroyNow()
        {
            if (destroyed) return;
            Destroying();
            base.DestroyNow();
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new ArgumentNullException(nameof(routine));
            if (go == null || destroyed || !go.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            var co = new Coroutine(this, routine);
            StandIn.coroutines.Add(co);
            co.Step();
            return co;
        }
        internal void StopAllCoroutines()
        {
            foreach (var c in StandIn.coroutines.ToArray()) if (ReferenceEquals(c.owner, this)) c.Stop();
        }

        public void Invoke(string methodName, float time) => StandIn.AddInvoke(this, methodName, time);
        public void CancelInvoke() => StandIn.invokes.RemoveAll(i => ReferenceEquals(i.owner, this));
        public void CancelInvoke(string methodName) => StandIn.invokes.RemoveAll(i => ReferenceEquals(i.owner, this) && i.method == methodName);
    }
}
