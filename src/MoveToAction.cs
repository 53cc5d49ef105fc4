/// <summary>
/// An action that moves its target to a point. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public abstract class MoveToAction : BaseAction
{
}
