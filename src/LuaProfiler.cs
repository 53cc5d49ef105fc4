/// <summary>
/// Profiles the Lua scripts. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public class LuaProfiler
{
}
