using System.Text;
using System.Collections.Generic;

using DLogType = UnityEngine.LogType;

/// <summary>
/// The overlay's log view: keeps every message with its type and stack, and shows the messages
/// whose text holds the search text, errors with their stack below them.
/// </summary>
public class DebugLog : DebugBase
{
    private class LogMsg
    {
        public string mCondition;
        public string mStack;
        public DLogType mType;
    }

    private static DebugLog _instance;

    private List<LogMsg> mMsgList = new List<LogMsg>();

    public static DebugLog Ins
    {
        get { return ForOverlay(ref _instance); }
    }

    public DebugLog()
    {
        mModule = "DebugLog";
    }

    public void HandleLog(string condition, string stackTrace, DLogType type)
    {
        mMsgList.Add(new LogMsg { mCondition = condition ?? "", mStack = stackTrace ?? "", mType = type });
    }

    /// <summary>
    /// The newest error is the last message: the view follows its end again so the error shows.
    /// </summary>
    public void ShowError()
    {
        DebugDraw.Ins.mIsAutoScroll = true;
        DebugDraw.Ins.SetDirty();
    }

    public override void Clean()
    {
        mMsgList.Clear();
    }

    protected override void UpdateLogic()
    {
        StringBuilder sb = new StringBuilder();
        foreach (LogMsg msg in mMsgList)
        {
            // DebugDraw keeps the search text in lower case.
            if (mSearchStr.Length > 0 && !msg.mCondition.ToLower().Contains(mSearchStr))
                continue;
            sb.AppendFormat("[{0}] {1}\n", msg.mType, msg.mCondition);
            if (msg.mType != DLogType.Log && msg.mType != DLogType.Warning && msg.mStack.Length > 0)
                sb.Append(msg.mStack.TrimEnd('\n')).Append('\n');
        }
        mFinalStr = sb.ToString().TrimEnd('\n');
    }
}
