/// <summary>
/// Tweens a Vector3 value. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public abstract class AnimValueVector3 : AnimValue
{
}
