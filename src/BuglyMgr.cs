/*
 * Wraps static BuglyAgent calls: Init sets the version label, debug mode and app id before
 * enabling exception handling, and the other methods report a custom exception or set a
 * Lua-exception flag.
 */
using UnityEngine;

public class BuglyMgr : MonoBehaviour
{
    public void Init(string buglyId, string logPre, bool isDebug)
    {
        LogUtil.D("--- BuglyMgr.Init");
        BuglyAgent.gameVersion = logPre;
        BuglyAgent.ConfigDebugMode(isDebug);
        BuglyAgent.InitWithAppId (buglyId);
        BuglyAgent.EnableExceptionHandler ();
    }

    public void ReportCustomExp(string title, string reason, string stack, string userId = "Unknown")
    {
        // The user id is set before each report, and callers that omit it send "Unknown".
        BuglyAgent.SetUserId (userId);
        BuglyAgent.ReportException (title, reason, stack);
    }

    public void SetReportLuaExcetion(bool b)
    {
        BuglyAgent.isStopLuaException = b;
    }
}
