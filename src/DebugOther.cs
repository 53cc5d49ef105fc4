/// <summary>
/// The overlay's view for other tools; it holds nothing yet, so it shows its header only.
/// </summary>
public class DebugOther : DebugBase
{
    private static DebugOther _instance;

    public static DebugOther Ins
    {
        get { return ForOverlay(ref _instance); }
    }

    public DebugOther()
    {
        mModule = "DebugOther";
    }
}
