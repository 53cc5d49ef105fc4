/// <summary>
/// The JSON record a native call answers with: the function's name and its message.
/// </summary>
public class PlatformData
{
    public string func;
    public string msg;
}
