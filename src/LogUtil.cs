using UnityEngine;

/// <summary>
/// Log helpers. The message is formatted only when arguments are given, so a message that holds
/// braces can be logged as it is.
/// </summary>
public class LogUtil
{
    public static void D(string msg, params object[] args)
    {
        Debug.Log(Format(msg, args));
    }

    public static void E(string msg, params object[] args)
    {
        Debug.LogError(Format(msg, args));
    }

    /// <summary>
    /// Logs an assert with the message when the condition is false.
    /// </summary>
    public static void A(bool condition, string msg, params object[] args)
    {
        if (!condition)
        {
            Debug.Assert(false, Format(msg, args));
        }
    }

    private static string Format(string msg, object[] args)
    {
        return args == null || args.Length == 0 ? msg : string.Format(msg, args);
    }
}
