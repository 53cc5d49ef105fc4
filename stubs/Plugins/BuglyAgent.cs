// Replacement for the BuglyAgent plug-in (crash reports): sends nothing; it keeps what it is given
// and the reports, and logs them. The host side reads that back through UnityEngine.StandIn.BuglyReports.
using System.Collections.Generic;
using UnityEngine;

public static class BuglyAgent
{
    public static string gameVersion;
    public static bool isStopLuaException;

    internal static string sAppId;
    internal static bool sDebugMode;
    internal static bool sExceptionHandler;
    internal static string sUserId;
    internal static readonly List<string[]> sReports = new List<string[]>();

    public static void ConfigDebugMode(bool enable) { sDebugMode = enable; }

    public static void InitWithAppId(string appId)
    {
        sAppId = appId;
        Debug.Log("BuglyAgent init: " + appId + ", version " + gameVersion);
    }

    public static void EnableExceptionHandler() { sExceptionHandler = true; }

    public static void SetUserId(string userId) { sUserId = userId; }

    public static void ReportException(string name, string message, string stackTrace)
    {
        sReports.Add(new[] { sUserId, name, message, stackTrace });
        Debug.Log("BuglyAgent report (" + sUserId + "): " + name + ": " + message);
    }
}

namespace UnityEngine.StandIn
{
    /// <summary>What the crash-report replacement was given: its settings and the reports (user id, title, reason, stack).</summary>
    public static class BuglyReports
    {
        public static string AppId { get { return BuglyAgent.sAppId; } }
        public static bool DebugMode { get { return BuglyAgent.sDebugMode; } }
        public static bool ExceptionHandler { get { return BuglyAgent.sExceptionHandler; } }
        public static IReadOnlyList<string[]> Reports { get { return BuglyAgent.sReports; } }
    }
}
