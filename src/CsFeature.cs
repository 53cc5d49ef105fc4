/// <summary>
/// The features of the C# side that scripts can ask about. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public class CsFeature
{
}
