/// <summary>
/// The view the debug overlay shows, one value per view button of DebugDraw.
/// </summary>
public enum ELogType
{
    DebugLog,
    LuaObjCount,
    LuaPerfTime,
    AssetCount,
    Other,
}
