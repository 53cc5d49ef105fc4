/*
 * InputMgr lets Lua scripts take part in touch gesture dispatch. Each RegOn method wraps a
 * LuaFunction into the matching InputRoot delegate with DelegateTraits.Create and appends it to
 * that gesture's handler list, so InputRoot's dispatch calls into Lua. Instance stays null until
 * Awake has run.
 */
using LuaInterface;

using UnityEngine;

/// <summary>
/// The InputRoot the game runs with: Lua adds its gesture handlers through the RegOn... members.
/// </summary>
public class InputMgr : InputRoot
{
    private static InputMgr _instance;
    public static InputMgr Instance
    {
        get
        {
            return _instance;
        }
    }

    protected override void Awake()
    {
        // base.Awake wires the recogniser's events to the handler lists, so it must stay and
        // should run first.
        base.Awake();
        _instance = this;
    }

    /// <summary>
    /// The delegate made here is neither kept nor returned. It stays in the list until Release
    /// clears all the lists, which OnDestroy does.
    /// </summary>
    public void RegOnFingerDown(LuaFunction func) { AddFingerDownMethod(DelegateTraits<FingerDownMethod>.Create(func)); }
    public void RegOnFingerHover(LuaFunction func) { AddFingerHoverMethod(DelegateTraits<FingerHoverMethod>.Create(func)); }
    public void RegOnFingerMove(LuaFunction func) { AddFingerMoveMethod(DelegateTraits<FingerMoveMethod>.Create(func)); }
    public void RegOnFingerStationary(LuaFunction func) { AddFingerStationaryMethod(DelegateTraits<FingerStationaryMethod>.Create(func)); }
    public void RegOnFingerUp(LuaFunction func) { AddFingerUpMethod(DelegateTraits<FingerUpMethod>.Create(func)); }
    public void RegOnFirstFingerDrag(LuaFunction func) { AddFirstFingerDragMethod(DelegateTraits<FirstFingerDragMethod>.Create(func)); }
    public void RegOnTwoFingerDrag(LuaFunction func) { AddTwoFingerDragMethod(DelegateTraits<TwoFingerDragMethod>.Create(func)); }
    public void RegOnLongPress(LuaFunction func) { AddLongPressMethod(DelegateTraits<LongPressMethod>.Create(func)); }
    public void RegOnTap(LuaFunction func) { AddTapMethod(DelegateTraits<TapMethod>.Create(func)); }
    /// <summary>
    /// Double taps share the TapMethod signature with single taps, but they go to a list of their
    /// own.
    /// </summary>
    public void RegOnDoubleTap(LuaFunction func) { AddDoubleTapMethod(DelegateTraits<TapMethod>.Create(func)); }
    public void RegOnSwipe(LuaFunction func) { AddSwipeMethod(DelegateTraits<SwipeMethod>.Create(func)); }
    public void RegOnPinch(LuaFunction func) { AddPinchMethod(DelegateTraits<PinchMethod>.Create(func)); }
    public void RegOnTwist(LuaFunction func) { AddTwistMethod(DelegateTraits<TwistMethod>.Create(func)); }
}
