/// <summary>
/// Tweens an object that follows a UI target. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public abstract class AnimForUIFollow : AnimBase
{
}
