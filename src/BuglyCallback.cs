/*
 * Declares an abstract handler taking a Unity log message, its stack trace and level.
 */
using UnityEngine;

public abstract class BuglyCallback
{
    public abstract void OnApplicationLogCallbackHandler (string condition, string stackTrace, LogType type);
}
