/// <summary>
/// Tweens a value. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public abstract class AnimValue : AnimBase
{
    public enum EValType { }
}
