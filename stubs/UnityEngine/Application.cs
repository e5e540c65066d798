// Stand-in for the Unity engine (UnityEngine): plain, lets the game's code run without the engine.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        IPhonePlayer = 8, Android = 11,
    }
    public enum RenderMode { ScreenSpaceOverlay = 0, ScreenSpaceCamera = 1, WorldSpace = 2 }
    [Flags]
    public enum HideFlags
    {
        HideAndDontSave = 61,
    }

    public static partial class Application
    {
        static string streaming, persistent;

        static string Made(string path) { Directory.CreateDirectory(path); return path; }
        static string Env(string name) { var v = Environment.GetEnvironmentVariable(name); return string.IsNullOrEmpty(v) ? null : v; }

        public static string streamingAssetsPath
        {
            get => streaming ?? (streaming = Env("UNITY_STREAMING_ASSETS") ?? Path.GetFullPath("./StreamingAssets"));
            set => streaming = value;
        }
        public static string persistentDataPath
        {
            // Unless UNITY_PERSISTENT_DATA is set, this defaults to a new temp folder for each
            // process, so files do not outlast a run, unlike Unity's fixed folder for each app.
            get => persistent ?? (persistent = Made(Env("UNITY_PERSISTENT_DATA") ?? Path.Combine(Path.GetTempPath(), "unity-standin-persistent-" + Guid.NewGuid().ToString("N"))));
            set => persistent = value;
        }
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.Android;
        public static string identifier { get; set; } = "com.standin.game";
    }

    public static partial class PlayerPrefs
    {
        /// <summary>
        /// Values live only in memory and Save does nothing, unlike Unity, which keeps them on disk
        /// across runs.
        /// </summary>
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public static void SetInt(string key, int value) => values[key] = value;
        public static int GetInt(string key, int defaultValue) => values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;
        public static string GetString(string key, string defaultValue) => values.TryGetValue(key, out var v) && v is string s ? s : defaultValue;
        public static void DeleteKey(string key) => values.Remove(key);
        public static void DeleteAll() => values.Clear();
        public static void Save() { }
    }

    public static partial class Debug
    {
        static void Write(string prefix, object message) => Console.Out.WriteLine(prefix + (message ?? "Null"));
        public static void Log(object message) => Write("", message);
        public static void LogWarning(object message) => Write("[Warning] ", message);
        public static void LogError(object message) => Write("[Error] ", message);
        public static void LogException(Exception exception) => Write("[Error] ", exception);
    }

    public static partial class Screen
    {
        /// <summary>
        /// These sizes are fixed and settable, unlike Unity's read-only size of the real screen.
        /// </summary>
        public static int width { get; set; } = 1080;
        public static int height { get; set; } = 1920;
    }

    public static partial class SystemInfo
    {
        static string uid;
        public static string deviceUniqueIdentifier => uid ?? (uid = Guid.NewGuid().ToString("N"));
        public static string processorType => Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER") ?? "stand-in cpu";
    }

    public partial class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));
        public static ScriptableObject CreateInstance(Type type)
        {
            var so = (ScriptableObject)Activator.CreateInstance(type, true);
            StandIn.SendMessage(so, "Awake");
            StandIn.SendMessage(so, "OnEnable");
            return so;
        }
    }
}
