/// <summary>
/// Calls to both empty methods are dropped unless DEBUG_TRACKER is defined.
/// </summary>
public class MyObjectTracker
{
    [System.Diagnostics.Conditional("DEBUG_TRACKER")]
    private void AddTrace()
    {

    }

    [System.Diagnostics.Conditional("DEBUG_TRACKER")]
    private void MyOnDestroy()
    {

    }
}
