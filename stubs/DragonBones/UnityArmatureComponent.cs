// Stand-in for the DragonBones runtime (DragonBones): armatures on scene objects as plain state; nothing is drawn.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

namespace DragonBones
{
    public enum SortingMode
    {
        SortByZ
    }

    /// <summary>
    /// Empty here, while DragonBones' ColorTransform holds a multiplier and an offset for each of
    /// alpha, red, green and blue.
    /// </summary>
    public class ColorTransform
    {
    }

    public class Armature
    {
        public string name;
        public readonly Animation animation = new Animation();
    }

    /// <summary>Loaded DragonBones data: the animations of each armature, by armature name.</summary>
    public class UnityDragonBonesData
    {
        public Dictionary<string, List<AnimationData>> armatures = new Dictionary<string, List<AnimationData>>();
    }

    public class DragonBoneEventDispatcher : MonoBehaviour
    {
    }

    public class UnityArmatureComponent : DragonBoneEventDispatcher
    {
        public UnityDragonBonesData unityData;
        public string armatureName, armatureBaseName, animationName;
        public bool isUGUI, debugDraw;
        public SortingMode sortingMode = SortingMode.SortByZ;
        public string sortingLayerName = "Default";
        public int sortingOrder;
        public float zSpace;
        public ColorTransform color = new ColorTransform();
        Armature _armature;

        public Armature armature => _armature;
        public Animation animation => _armature?.animation;
        public SortingGroup sortingGroup => GetComponent<SortingGroup>();

        void Update()
        {
            DBUpdate();
        }

        public void DBUpdate()
        {
            if (_armature != null)
                _armature.animation.AdvanceTime(Time.deltaTime);
        }

        // takes the armature and plays animationName when set
        public void DBInit(Armature armature)
        {
            _armature = armature;
            armatureName = armature.name;
            if (!string.IsNullOrEmpty(animationName))
                armature.animation.Play(animationName, -1);
        }

        public void DBClear()
        {
            _armature = null;
        }

        public void Dispose(bool disposeProxy)
        {
            if (_armature != null)
                _armature.animation.Reset();
            DBClear();
            if (disposeProxy)
                Destroy(gameObject);
        }

        // builds the armature named armatureName from unityData
        public void SetModel()
        {
            var a = new Armature { name = armatureName };
            foreach (var d in unityData.armatures[armatureName])
                a.animation.animations[d.name] = d;
            DBInit(a);
        }

        public void SetTimeScale(float timeScale)
        {
            if (_armature != null)
                _armature.animation.timeScale = timeScale;
        }

        /// <summary>
        /// Does nothing here, while in DragonBones it turns off the merging of the armature's
        /// meshes.
        /// </summary>
        public void CloseCombineMeshs()
        {
        }
    }
}
