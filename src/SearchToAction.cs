/// <summary>
/// An action that finds its target's way to a point. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public abstract class SearchToAction : BaseAction
{
}
