/// <summary>
/// Settings read by the resource and script loading: whether assets come from bundles, and whether
/// scripts do.
/// </summary>
public class Const
{
    public static bool UseAssetBundle = false;
    public static bool LuaBundleMode = false;
}
