/// <summary>
/// The overlay's Lua object view: the Lua side counts its objects while the dirty timer runs
/// (Debug_OpenDirtyTimer); nothing on the C# side fills it, so it shows its header only.
/// </summary>
public class DebugLuaObj : DebugBase
{
    private static DebugLuaObj _instance;

    public static DebugLuaObj Ins
    {
        get { return ForOverlay(ref _instance); }
    }

    public DebugLuaObj()
    {
        mModule = "DebugLuaObj";
    }
}
