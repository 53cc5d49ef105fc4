/// <summary>
/// The overlay's asset count view: the Lua side counts the assets while the dirty timer runs
/// (Debug_OpenDirtyTimer); nothing on the C# side fills it, so it shows its header only.
/// </summary>
public class DebugAsset : DebugBase
{
    private static DebugAsset _instance;

    private DebugDraw mOwner = DebugDraw.Ins;

    /// <summary>
    /// One view per overlay, as DebugLog.
    /// </summary>
    public static DebugAsset Ins
    {
        get
        {
            if (_instance == null || _instance.mOwner != DebugDraw.Ins)
                _instance = new DebugAsset();
            return _instance;
        }
    }

    public DebugAsset()
    {
        mModule = "DebugAsset";
    }
}
