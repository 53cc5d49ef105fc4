/// <summary>
/// The arguments of a TCP connection. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public class CTcpArgs
{
}
