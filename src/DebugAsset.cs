/// <summary>
/// The overlay's asset count view: the Lua side counts the assets while the dirty timer runs
/// (Debug_OpenDirtyTimer); nothing on the C# side fills it, so it shows its header only.
/// </summary>
public class DebugAsset : DebugBase
{
    private static DebugAsset _instance;

    public static DebugAsset Ins
    {
        get { return ForOverlay(ref _instance); }
    }

    public DebugAsset()
    {
        mModule = "DebugAsset";
    }
}
