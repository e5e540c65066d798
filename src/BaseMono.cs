/*
 * Caches the object's transform in Awake before calling the subclass's ReplaceAwake, so subclasses
 * can look up children by relative path from there.
 */
using System;
using DG.Tweening;
using LF_Helpers;
using Object = UnityEngine.Object;
using UnityEngine;

public abstract class BaseMono : MonoBehaviour {
    private UnityEngine.Transform _root ;

    protected abstract void ReplaceAwake();

    void Awake() {
        _root = transform;
        ReplaceAwake();
    }

    internal GameObject FindGameObject(string path) {
        // Throws if no child matches the path.
        return _root.Find(path).gameObject;
    }

    internal T FindComponent<T>(string path) where T:Component {
        return _root.Find(path).GetComponent<T>();
    }

    internal Transform FindTransform(string path) {
        return _root.Find(path);
    }
}
