/// <summary>
/// The overlay's view for other tools; it holds nothing yet, so it shows its header only.
/// </summary>
public class DebugOther : DebugBase
{
    private static DebugOther _instance;

    private DebugDraw mOwner = DebugDraw.Ins;

    /// <summary>
    /// One view per overlay, as DebugLog.
    /// </summary>
    public static DebugOther Ins
    {
        get
        {
            if (_instance == null || _instance.mOwner != DebugDraw.Ins)
                _instance = new DebugOther();
            return _instance;
        }
    }

    public DebugOther()
    {
        mModule = "DebugOther";
    }
}
