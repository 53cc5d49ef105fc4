/// <summary>
/// Handles a download that can resume where it stopped. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public class ResumeDownHandler
{
}
