// Replacement for the FingerGestures plug-in: the gesture phases.
public enum ContinuousGestureEventPhase
{
    None = 0,
    Started = 1,
    Updated = 2,
    Ended = 3,
}

public enum HoverEventPhase
{
    None = 0,
    Enter = 1,
    Exit = 2,
}

public enum MotionEventPhase
{
    None = 0,
    Started = 1,
    Updated = 2,
    Ended = 3,
}
