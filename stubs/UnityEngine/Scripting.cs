// Stand-in for the Unity engine (UnityEngine.Scripting, UnityEngine.SceneManagement, UnityEngine.Events): plain, lets the game's code run without the engine.
using System;

namespace UnityEngine.Scripting
{
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public partial class PreserveAttribute : Attribute { }
}

namespace UnityEngine.SceneManagement
{
    public partial struct Scene { }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
}
