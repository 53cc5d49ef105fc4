/*
 * InputRoot wraps one FingerGestures recogniser. Awake attaches a lambda to each of its gesture
 * events, and each lambda hands the event's arguments to the handlers in that gesture's list
 * through Dispatch. Update advances the recogniser every frame, while Start and the sceneLoaded
 * hook point it at the current Camera.main. Handlers sit in thirteen lists, one per gesture: the
 * Add methods fill them, the Del methods remove single handlers, and Release empties them all. A
 * layer mask set by IgnoreLayers drops events on chosen layers before any handler sees them.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.SceneManagement;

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

    /// <summary>
    /// This recogniser is owned by this object and is advanced only from Update below.
    /// </summary>
    private FingerGestures mGestures = new FingerGestures();
    /// <summary>
    /// The mask starts at 0, so no layer is ignored until IgnoreLayers is called.
    /// </summary>
    private int mIgnoreMask = 0;

    private List<FingerDownMethod> mFingerDownMethods = new List<FingerDownMethod>();
    private List<FingerHoverMethod> mFingerHoverMethods = new List<FingerHoverMethod>();
    private List<FingerMoveMethod> mFingerMoveMethods = new List<FingerMoveMethod>();
    private List<FingerStationaryMethod> mFingerStationaryMethods = new List<FingerStationaryMethod>();
    private List<FingerUpMethod> mFingerUpMethods = new List<FingerUpMethod>();
    private List<FirstFingerDragMethod> mFirstFingerDragMethods = new List<FirstFingerDragMethod>();
    private List<TwoFingerDragMethod> mTwoFingerDragMethods = new List<TwoFingerDragMethod>();
    private List<LongPressMethod> mLongPressMethods = new List<LongPressMethod>();
    private List<TapMethod> mTapMethods = new List<TapMethod>();
    private List<TapMethod> mDoubleTapMethods = new List<TapMethod>();
    private List<SwipeMethod> mSwipeMethods = new List<SwipeMethod>();
    private List<PinchMethod> mPinchMethods = new List<PinchMethod>();
    private List<TwistMethod> mTwistMethods = new List<TwistMethod>();

    protected virtual void Awake()
    {
        // Each lambda reads its list when the event fires, so handlers added after Awake are
        // reached as well.
        mGestures.OnFingerDown += (pos, sel) => Dispatch(mFingerDownMethods, sel, m => m(pos, sel));
        mGestures.OnFingerHover += (pos, sel, phase) => Dispatch(mFingerHoverMethods, sel, m => m(pos, sel, phase));
        mGestures.OnFingerMove += (pos, sel, phase) => Dispatch(mFingerMoveMethods, sel, m => m(pos, sel, phase));
        mGestures.OnFingerStationary += (pos, sel, phase) => Dispatch(mFingerStationaryMethods, sel, m => m(pos, sel, phase));
        mGestures.OnFingerUp += (pos, sel) => Dispatch(mFingerUpMethods, sel, m => m(pos, sel));
        mGestures.OnFirstFingerDrag += (pos, sel, move, phase) => Dispatch(mFirstFingerDragMethods, sel, m => m(pos, sel, move, phase));
        mGestures.OnTwoFingerDrag += (pos, sel, move, phase) => Dispatch(mTwoFingerDragMethods, sel, m => m(pos, sel, move, phase));
        mGestures.OnLongPress += (pos, sel) => Dispatch(mLongPressMethods, sel, m => m(pos, sel));
        mGestures.OnTap += (pos, sel) => Dispatch(mTapMethods, sel, m => m(pos, sel));
        mGestures.OnDoubleTap += (pos, sel) => Dispatch(mDoubleTapMethods, sel, m => m(pos, sel));
        mGestures.OnSwipe += (pos, sel, startSel, velocity, move) => Dispatch(mSwipeMethods, sel, m => m(pos, sel, startSel, velocity, move));
        mGestures.OnPinch += (pos, sel, delta, gap, phase) => Dispatch(mPinchMethods, sel, m => m(pos, sel, delta, gap, phase));
        mGestures.OnTwist += (pos, sel, delta, total) => Dispatch(mTwistMethods, sel, m => m(pos, sel, delta, total));
        // sceneLoaded is a static event and keeps a reference to this object until OnDestroy
        // removes it.
        SceneManager.sceneLoaded += OnLevelFinishedLoading;
    }

    private void Start()
    {
        // Camera.main is null when no enabled camera carries the MainCamera tag, and the
        // recogniser is then given null.
        mGestures.Camera = Camera.main;
    }

    private void Update()
    {
        // Gesture events come from this per-frame call, so they stop while this component is
        // disabled.
        mGestures.Update();
    }

    protected virtual void OnDestroy()
    {
        // Unsubscribing first keeps a later scene load from calling into a destroyed object.
        SceneManager.sceneLoaded -= OnLevelFinishedLoading;
        Release();
    }

    /// <summary>
    /// A new scene brings its own main camera: the gestures select through it from now on.
    /// </summary>
    public void OnLevelFinishedLoading(Scene scene, LoadSceneMode mode)
    {
        mGestures.Camera = Camera.main;
    }

    /// <summary>
    /// Events whose selected object lies on one of these layers reach no handler. Each call
    /// replaces the layers of the call before.
    /// </summary>
    public void IgnoreLayers(string[] layers)
    {
        // Each named layer adds one bit, and an empty array gives 0, which clears the filter. For
        // example, layers 5 and 8 give 32 + 256 = 288.
        mIgnoreMask = LayerMask.GetMask(layers);
    }

    private void Dispatch<T>(List<T> methods, GameObject selection, Action<T> call)
    {
        // An event with no selected object always passes. With mask 288 and a selection on layer
        // 5, 1 << 5 is 32 and 288 & 32 is 32, so the event is dropped.
        if (selection != null && (mIgnoreMask & (1 << selection.layer)) != 0)
        {
            return;
        }
        // A handler may add or remove handlers while it runs.
        foreach (T m in methods.ToArray())
        {
            // An exception from a handler leaves this loop, and the handlers after it get nothing
            // for that event.
            call(m);
        }
    }

    /// <summary>
    /// Add does not check for duplicates, so a handler added twice runs twice per event.
    /// </summary>
    public void AddFingerDownMethod(FingerDownMethod m) { mFingerDownMethods.Add(m); }
    public void AddFingerHoverMethod(FingerHoverMethod m) { mFingerHoverMethods.Add(m); }
    public void AddFingerMoveMethod(FingerMoveMethod m) { mFingerMoveMethods.Add(m); }
    public void AddFingerStationaryMethod(FingerStationaryMethod m) { mFingerStationaryMethods.Add(m); }
    public void AddFingerUpMethod(FingerUpMethod m) { mFingerUpMethods.Add(m); }
    public void AddFirstFingerDragMethod(FirstFingerDragMethod m) { mFirstFingerDragMethods.Add(m); }
    public void AddTwoFingerDragMethod(TwoFingerDragMethod m) { mTwoFingerDragMethods.Add(m); }
    public void AddLongPressMethod(LongPressMethod m) { mLongPressMethods.Add(m); }
    public void AddTapMethod(TapMethod m) { mTapMethods.Add(m); }
    public void AddDoubleTapMethod(TapMethod m) { mDoubleTapMethods.Add(m); }
    public void AddSwipeMethod(SwipeMethod m) { mSwipeMethods.Add(m); }
    public void AddPinchMethod(PinchMethod m) { mPinchMethods.Add(m); }
    public void AddTwistMethod(TwistMethod m) { mTwistMethods.Add(m); }

    /// <summary>
    /// Remove finds a handler by delegate equality, meaning the same target and method, and drops
    /// only the first match. A handler that is not in the list is ignored.
    /// </summary>
    public void DelFingerDownMethod(FingerDownMethod m) { mFingerDownMethods.Remove(m); }
    public void DelFingerHoverMethod(FingerHoverMethod m) { mFingerHoverMethods.Remove(m); }
    public void DelFingerMoveMethod(FingerMoveMethod m) { mFingerMoveMethods.Remove(m); }
    public void DelFingerStationaryMethod(FingerStationaryMethod m) { mFingerStationaryMethods.Remove(m); }
    public void DelFingerUpMethod(FingerUpMethod m) { mFingerUpMethods.Remove(m); }
    public void DelFirstFingerDragMethod(FirstFingerDragMethod m) { mFirstFingerDragMethods.Remove(m); }
    public void DelLongPressMethod(LongPressMethod m) { mLongPressMethods.Remove(m); }
    public void DelTapMethod(TapMethod m) { mTapMethods.Remove(m); }
    public void DelDoubleTapMethod(TapMethod m) { mDoubleTapMethods.Remove(m); }
    public void DelSwipeMethod(SwipeMethod m) { mSwipeMethods.Remove(m); }
    public void DelPinchMethod(PinchMethod m) { mPinchMethods.Remove(m); }
    public void DelTwistMethod(TwistMethod m) { mTwistMethods.Remove(m); }

    /// <summary>
    /// Drops every handler of every gesture.
    /// </summary>
    public void Release()
    {
        // Only the lists are cleared. The hooks on mGestures stay, so handlers added later are
        // dispatched again.
        mFingerDownMethods.Clear();
        mFingerHoverMethods.Clear();
        mFingerMoveMethods.Clear();
        mFingerStationaryMethods.Clear();
        mFingerUpMethods.Clear();
        mFirstFingerDragMethods.Clear();
        mTwoFingerDragMethods.Clear();
        mLongPressMethods.Clear();
        mTapMethods.Clear();
        mDoubleTapMethods.Clear();
        mSwipeMethods.Clear();
        mPinchMethods.Clear();
        mTwistMethods.Clear();
    }
}
