// Stand-in for Unity's Android bridge (AndroidJavaObject, the Java side's UnityPlayer.UnitySendMessage): Java classes are the stand-ins in stubs/Native, called by reflection.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
    public partial class AndroidJavaObject
    {
        readonly object obj;

        // the Java class is the stand-in type of the same simple name
        public AndroidJavaObject(string className, params object[] args)
        {
            obj = Activator.CreateInstance(typeof(AndroidJavaObject).Assembly.GetType(className.Substring(className.LastIndexOf('.') + 1), true), args);
            com.unity3d.player.UnityPlayer.Begin();
        }

        public void Call(string methodName, params object[] args) => Invoke(methodName, args);
        public T Call<T>(string methodName, params object[] args) => (T)Invoke(methodName, args);

        object Invoke(string name, object[] args) =>
            obj.GetType().InvokeMember(name, BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance, null, obj, args);
    }
}

namespace com.unity3d.player
{
    /// <summary>
    /// Unity's player on the Java side. A plugin calls back with UnitySendMessage from any thread; as in
    /// Unity, the message reaches the named object's methods taking one string on the main thread, in
    /// the next frame.
    /// </summary>
    public class UnityPlayer : MonoBehaviour
    {
        static readonly ConcurrentQueue<string[]> messages = new ConcurrentQueue<string[]>();
        static UnityPlayer player;

        public static void UnitySendMessage(string gameObject, string methodName, string message)
        {
            messages.Enqueue(new[] { gameObject, methodName, message });
        }

        // the object that delivers on the frames (made again after StandIn.Reset)
        internal static void Begin()
        {
            if (!player) player = new GameObject("UnityPlayer").AddComponent<UnityPlayer>();
        }

        void Update()
        {
            while (messages.TryDequeue(out var m))
            {
                var go = GameObject.Find(m[0]);
                if (go == null) { Debug.LogWarning("UnitySendMessage: no object " + m[0]); continue; }
                foreach (var b in go.components.OfType<MonoBehaviour>().ToArray())
                {
                    var f = StandIn.FindMethod(b.GetType(), m[1], true);
                    try { f?.Invoke(b, new object[] { m[2] }); }
                    catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
                }
            }
        }
    }
}
