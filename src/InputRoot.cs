using UnityEngine;

/// <summary>
/// Dispatches the recognised touch gestures to the handlers added for each gesture.
/// </summary>
public class InputRoot : MonoBehaviour
{
    public delegate void FingerDownMethod(Vector2 pos, GameObject selection);
    public delegate void FingerHoverMethod(Vector2 pos, GameObject selection, HoverEventPhase phase);
    public delegate void FingerMoveMethod(Vector2 pos, GameObject selection, MotionEventPhase phase);
    public delegate void FingerStationaryMethod(Vector2 pos, GameObject selection, MotionEventPhase phase);
    public delegate void FingerUpMethod(Vector2 pos, GameObject selection);
    public delegate void FirstFingerDragMethod(Vector2 pos, GameObject selection, Vector2 deltaMove, ContinuousGestureEventPhase phase);
    public delegate void TwoFingerDragMethod(Vector2 pos, GameObject selection, Vector2 deltaMove, ContinuousGestureEventPhase phase);
    public delegate void LongPressMethod(Vector2 pos, GameObject selection);
    public delegate void TapMethod(Vector2 pos, GameObject selection);
    public delegate void SwipeMethod(Vector2 pos, GameObject selection, GameObject startSelection, float velocity, Vector2 move);
    public delegate void PinchMethod(Vector2 pos, GameObject selection, float delta, float gap, ContinuousGestureEventPhase phase);
    public delegate void TwistMethod(Vector2 pos, GameObject selection, float deltaRotation, float totalRotation);
}
