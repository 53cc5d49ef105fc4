/// <summary>
/// The overlay's Lua object view: the Lua side counts its objects while the dirty timer runs
/// (Debug_OpenDirtyTimer); nothing on the C# side fills it, so it shows its header only.
/// </summary>
public class DebugLuaObj : DebugBase
{
    private static DebugLuaObj _instance;

    private DebugDraw mOwner = DebugDraw.Ins;

    /// <summary>
    /// One view per overlay, as DebugLog.
    /// </summary>
    public static DebugLuaObj Ins
    {
        get
        {
            if (_instance == null || _instance.mOwner != DebugDraw.Ins)
                _instance = new DebugLuaObj();
            return _instance;
        }
    }

    public DebugLuaObj()
    {
        mModule = "DebugLuaObj";
    }
}
