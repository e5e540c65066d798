// Stand-in for the Unity engine (UnityEngine): plain, lets the game's code run without the engine.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Transform : Component, IEnumerable
    {
        internal Vector3 localPos;
        internal Quaternion localRot = Quaternion.identity;
        internal Vector3 localScl = Vector3.one;
        internal Transform parentT;
        internal List<Transform> children = new List<Transform>();

        internal Transform() { }

        internal override void DestroyNow()
        {
            Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
        }

        // ---- hierarchy ----
        public Transform parent { get => parentT; set => SetParent(value, true); }
        public void SetParent(Transform p) => SetParent(p, true);
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (Dead(p)) p = null;
            if (p != null && p.IsChildOf(this)) { Debug.LogError("Cannot parent a transform to itself or its child."); return; }
            bool was = go.activeInHierarchy;
            SetParentCore(p, worldPositionStays);
            bool now = go.activeInHierarchy;
            if (was != now) { if (now) go.ActivateTree(); else go.DeactivateTree(); }
        }
        internal void SetParentCore(Transform p, bool worldPositionStays)
        {
            Vector3 wp = position, ws = lossyScale;
            Quaternion wr = rotation;
            if (!ReferenceEquals(parentT, null)) parentT.children.Remove(this);
            parentT = p;
            if (p != null) p.children.Add(this);
            if (worldPositionStays)
            {
                position = wp;
                rotation = wr;
                var ps = p != null ? p.lossyScale : Vector3.one;
                localScl = new Vector3(Div(ws.x, ps.x), Div(ws.y, ps.y), Div(ws.z, ps.z));
            }
        }
        public int childCount => children.Count;
        public Transform Find(string n)
        {
            if (n == null) throw new ArgumentNullException(nameof(n));
            return FindPath(this, n.Split('/'), 0);
        }
        static Transform FindPath(Transform t, string[] parts, int i)
        {
            if (i == parts.Length) return t;
            if (parts[i].Length == 0) return FindPath(t, parts, i + 1);
            foreach (var c in t.children)
            {
                if (c.go.name != parts[i]) continue;
                var r = FindPath(c, parts, i + 1);
                if (!ReferenceEquals(r, null)) return r;
            }
            return null;
        }
        public bool IsChildOf(Transform p)
        {
            for (var t = this; !ReferenceEquals(t, null); t = t.parentT) if (ReferenceEquals(t, p)) return true;
            return false;
        }
        public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();

        // ---- space ----
        static float Div(float a, float b) => b == 0f ? 0f : a / b;
        Vector3 ToParent(Vector3 p) => localPos + localRot * Vector3.Scale(localScl, p);
        Vector3 FromParent(Vector3 p)
        {
            var v = Quaternion.Inverse(localRot) * (p - localPos);
            return new Vector3(Div(v.x, localScl.x), Div(v.y, localScl.y), Div(v.z, localScl.z));
        }
        public Vector3 TransformPoint(Vector3 p)
        {
            for (var t = this; !ReferenceEquals(t, null); t = t.parentT) p = t.ToParent(p);
            return p;
        }
        public Vector3 InverseTransformPoint(Vector3 p)
        {
            if (!ReferenceEquals(parentT, null)) p = parentT.InverseTransformPoint(p);
            return FromParent(p);
        }

        public Vector3 localPosition { get => localPos; set => localPos = value; }
        public Quaternion localRotation { get => localRot; set => localRot = value; }
        public Vector3 localScale { get => localScl; set => localScl = value; }
        public Vector3 position
        {
            get => ReferenceEquals(parentT, null) ? localPos : parentT.TransformPoint(localPos);
            set => localPos = ReferenceEquals(parentT, null) ? value : parentT.InverseTransformPoint(value);
        }
        public Quaternion rotation
        {
            get => ReferenceEquals(parentT, null) ? localRot : parentT.rotation * localRot;
            set => localRot = ReferenceEquals(parentT, null) ? value : Quaternion.Inverse(parentT.rotation) * value;
        }
        public Vector3 lossyScale => ReferenceEquals(parentT, null) ? localScl : Vector3.Scale(parentT.lossyScale, localScl);
        public Vector3 localEulerAngles { get => localRot.eulerAngles; set => localRot = Quaternion.Euler(value); }
        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }

        public void Rotate(float x, float y, float z) => localRot = localRot * Quaternion.Euler(x, y, z);
    }

    public partial class RectTransform : Transform
    {
        internal RectTransform() { }
        public Vector2 anchorMin { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 anchorMax { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 sizeDelta { get; set; } = new Vector2(100f, 100f);
        /// <summary>
        /// Taken as the local position; in Unity the two match only when the anchors sit on the
        /// parent's pivot.
        /// </summary>
        public Vector2 anchoredPosition { get => new Vector2(localPos.x, localPos.y); set => localPos = new Vector3(value.x, value.y, localPos.z); }
        public Vector3 anchoredPosition3D { get => localPos; set => localPos = value; }
        /// <summary>
        /// Anchors are ignored; Unity's rect also stretches with the parent when anchorMin and
        /// anchorMax differ.
        /// </summary>
        public Rect rect => new Rect(-pivot.x * sizeDelta.x, -pivot.y * sizeDelta.y, sizeDelta.x, sizeDelta.y);
    }
}
