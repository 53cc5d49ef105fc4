/// <summary>
/// Fades an object in or out. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public abstract class AnimFade : AnimBase
{
    public enum EFadeType { }
}
