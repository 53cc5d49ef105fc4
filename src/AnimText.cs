/// <summary>
/// Tweens a text. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public abstract class AnimText : AnimBase
{
}
