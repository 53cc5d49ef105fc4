/// <summary>
/// Corrects the display of Arabic text. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public class ArabicCorrector
{
}
