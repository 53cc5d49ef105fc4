/// <summary>
/// Shakes an object. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public abstract class AnimShake : AnimBase
{
    public enum EShake { }
}
