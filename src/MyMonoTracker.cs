/*
 * Tracing hooks are marked Conditional("DEBUG_TRACKER"), so calls to them are compiled away
 * without that symbol. MyUpdate then never counts, and GetCount returns 0.
 */
using UnityEngine;

#pragma warning disable 0414

public class MyMonoTracker : MonoBehaviour
{
    private uint mCount;

    [System.Diagnostics.Conditional("DEBUG_TRACKER")]
    protected void AddTrace()
    {

    }

    [System.Diagnostics.Conditional("DEBUG_TRACKER")]
    protected void AddTraceForEditor()
    {
        if (!Application.isPlaying)
        {
            return;
        }
    }

    [System.Diagnostics.Conditional("DEBUG_TRACKER")]
    protected void MyUpdate()
    {
        mCount++;
    }

    public uint GetCount()
    {
        return mCount;
    }

    [System.Diagnostics.Conditional("DEBUG_TRACKER")]
    private void MyOnDestroy()
    {

    }
}
