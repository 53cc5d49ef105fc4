/// <summary>
/// Where an AudioObject is: not started, playing, paused, or stopped.
/// </summary>
public enum AudioState
{
    None,
    Playing,
    Pause,
    Stop,
}
