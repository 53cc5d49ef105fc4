// Stand-in for the engine's runtime services: Time (advanced by the player loop), Application
// (folders set by the host, OpenURL recorded, logMessageReceived), Debug (standard output), Screen.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        internal static float sTime, sDeltaTime, sRealtime;
        internal static int sFrameCount;
        public static float time { get { return sTime; } }
        public static float deltaTime { get { return sDeltaTime; } }
        public static float unscaledTime { get { return sRealtime; } }
        /// <summary>Wall-clock seconds since the run started, as in the engine.</summary>
        public static float realtimeSinceStartup { get { return (float)sClock.Elapsed.TotalSeconds; } }
        internal static readonly System.Diagnostics.Stopwatch sClock = System.Diagnostics.Stopwatch.StartNew();
        public static int frameCount { get { return sFrameCount; } }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float timeScale { get; set; } = 1f;
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8,
        Android = 11, LinuxPlayer = 13, LinuxEditor = 16,
    }

    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public delegate void LowMemoryCallback();
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

        public static string dataPath { get; internal set; } = "";
        public static string persistentDataPath { get; internal set; } = "";
        public static string streamingAssetsPath { get; internal set; } = "";
        public static RuntimePlatform platform { get; internal set; } = RuntimePlatform.LinuxPlayer;
        public static bool isPlaying { get { return true; } }
        public static string version { get; internal set; } = "1.0";

        /// <summary>The URLs opened, in order; nothing is launched.</summary>
        internal static readonly List<string> sOpenedUrls = new List<string>();
        public static void OpenURL(string url) { sOpenedUrls.Add(url); }

        public static event LogCallback logMessageReceived;
        public static event LowMemoryCallback lowMemory;

        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            logMessageReceived?.Invoke(condition, stackTrace, type);
        }
        internal static void ResetEvents()
        {
            logMessageReceived = null;
            lowMemory = null;
        }
    }

    public static class Debug
    {
        static void Write(LogType type, string msg)
        {
            string stack = new System.Diagnostics.StackTrace(2, true).ToString();
            Console.Out.WriteLine((type == LogType.Log ? "" : type + ": ") + msg);
            Application.RaiseLog(msg, stack, type);
        }
        public static void Log(object message) { Write(LogType.Log, Str(message)); }
        public static void LogFormat(string format, params object[] args) { Write(LogType.Log, string.Format(format, args)); }
        public static void LogError(object message) { Write(LogType.Error, Str(message)); }
        public static void LogErrorFormat(string format, params object[] args) { Write(LogType.Error, string.Format(format, args)); }
        public static void LogException(Exception e)
        {
            Console.Out.WriteLine("Exception: " + e);
            Application.RaiseLog(e.GetType().Name + ": " + e.Message, e.StackTrace ?? "", LogType.Exception);
        }
        public static void Assert(bool condition, object message = null)
        {
            if (!condition) Write(LogType.Assert, message == null ? "Assertion failed" : Str(message));
        }
        static string Str(object o) { return o == null ? "Null" : o.ToString(); }
    }

    public static class Screen
    {
        public static int width { get; internal set; } = 960;
        public static int height { get; internal set; } = 540;
        public static bool fullScreen { get; set; }
        public static void SetResolution(int w, int h, bool full)
        {
            // The new size is visible at once here. Unity applies a resolution change only when
            // the current frame ends.
            width = w;
            height = h;
            fullScreen = full;
        }
    }
}
