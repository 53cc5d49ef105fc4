/// <summary>
/// Corrects the display of Hindi text. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public class HindiCorrector
{
}
