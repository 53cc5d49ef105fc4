// Replacement for the FingerGestures plug-in: the gesture phases, and a recogniser that turns the
// engine stand-in's mouse (one finger, while its left button is held) and touches (fingers by id)
// into the gestures InputRoot dispatches. Update() reads Input once a frame. Rules, in screen
// pixels and seconds:
// - every finger: down and up; while held, Move (Started, Updated, Ended) over the frames it
//   moves and Stationary (Started, Updated, Ended) over the frames it rests.
// - hover: the mouse while no finger is down; Enter on the object that comes under it, Exit from
//   the one it leaves.
// - a finger alone (no other finger since it went down): tap on release when it stayed within
//   MoveTolerance of where it went down and was not long-pressed; double tap on a tap within
//   DoubleTapMaxGap and DoubleTapMaxDistance of the tap before; long press once after resting
//   LongPressDuration; drag Started when it leaves MoveTolerance, Updated each frame it moves,
//   Ended on release or when a second finger comes; swipe on release after moving at least
//   SwipeMinDistance at SwipeMinVelocity or faster (distance over the time held).
// - the first two fingers: drag of their midpoint beyond MoveTolerance, pinch when their gap
//   changes beyond MoveTolerance, twist once the line between them has turned TwistTolerance
//   degrees (then each turn); drag and pinch end when one of them lifts.
// - the selected object of a gesture: see Raycast.
using System;
using System.Collections.Generic;
using UnityEngine;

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

public class FingerGestures
{
    public const float MoveTolerance = 5f;
    public const float LongPressDuration = 1f;
    public const float DoubleTapMaxGap = 0.3f;
    public const float DoubleTapMaxDistance = 20f;
    public const float SwipeMinDistance = 50f;
    public const float SwipeMinVelocity = 300f;
    public const float TwistTolerance = 5f;

    class Finger
    {
        public int id;
        public Vector2 start, pos, delta;
        public float startTime;
        public GameObject startSelection;
        public bool moving, stationary, moved, dragging, longPressed;
    }

    /// <summary>The camera the selected objects are seen through.</summary>
    public Camera Camera;

    public event Action<Vector2, GameObject> OnFingerDown, OnFingerUp, OnTap, OnDoubleTap, OnLongPress;
    public event Action<Vector2, GameObject, HoverEventPhase> OnFingerHover;
    public event Action<Vector2, GameObject, MotionEventPhase> OnFingerMove, OnFingerStationary;
    public event Action<Vector2, GameObject, Vector2, ContinuousGestureEventPhase> OnFirstFingerDrag, OnTwoFingerDrag;
    public event Action<Vector2, GameObject, GameObject, float, Vector2> OnSwipe;
    public event Action<Vector2, GameObject, float, float, ContinuousGestureEventPhase> OnPinch;
    public event Action<Vector2, GameObject, float, float> OnTwist;

    readonly List<Finger> mFingers = new List<Finger>();
    bool mAlone;
    GameObject mHover;
    Vector2 mLastTapPos;
    float mLastTapTime = float.NegativeInfinity;
    bool mPair, mPairDragging, mPinching, mTwisting;
    Vector2 mPairStartMid, mPairMid;
    float mPairStartGap, mPairGap, mPairAngle, mTwistTotal;
    GameObject mPairSelection;

    /// <summary>
    /// The topmost object under a screen point. Each enabled Renderer of an active object stands
    /// for a box of its object's scale around its position, facing the camera; of the boxes the
    /// point falls in, the one nearest the camera wins. None without a camera.
    /// </summary>
    public GameObject Raycast(Vector2 screenPos)
    {
        if (Camera == null) return null;
        Quaternion toCamera = Quaternion.Inverse(Camera.transform.rotation);
        GameObject best = null;
        float bestDepth = float.MaxValue;
        foreach (Renderer r in UnityEngine.Object.FindObjectsOfType<Renderer>())
        {
            if (!r.enabled) continue;
            Transform t = r.transform;
            float depth = Camera.WorldToScreenPoint(t.position).z;
            if (depth < Camera.nearClipPlane || depth > Camera.farClipPlane || depth >= bestDepth) continue;
            Vector3 p = toCamera * (Camera.ScreenToWorldPoint(new Vector3(screenPos.x, screenPos.y, depth)) - t.position);
            Vector3 half = t.lossyScale * 0.5f;
            if (Mathf.Abs(p.x) > Mathf.Abs(half.x) || Mathf.Abs(p.y) > Mathf.Abs(half.y)) continue;
            best = r.gameObject;
            bestDepth = depth;
        }
        return best;
    }

    public void Update()
    {
        Dictionary<int, Vector2> now = new Dictionary<int, Vector2>();
        HashSet<int> up = new HashSet<int>();
        if (Input.touchCount > 0)
        {
            foreach (Touch t in Input.touches)
            {
                now[t.fingerId] = t.position;
                if (t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled) up.Add(t.fingerId);
            }
        }
        else if (Input.GetMouseButton(0) || Input.GetMouseButtonUp(0))
        {
            now[0] = Input.mousePosition;
            if (!Input.GetMouseButton(0)) up.Add(0);
        }
        if (now.Count == 0 && mFingers.Count == 0) Hover(Input.mousePosition);

        // A finger that is gone without a release frame is released where it was.
        foreach (Finger f in mFingers)
        {
            if (!now.ContainsKey(f.id))
            {
                now[f.id] = f.pos;
                up.Add(f.id);
            }
        }
        HashSet<int> began = new HashSet<int>();
        foreach (KeyValuePair<int, Vector2> kv in now)
        {
            if (mFingers.Exists(f => f.id == kv.Key)) continue;
            Finger f = new Finger { id = kv.Key, start = kv.Value, pos = kv.Value, startTime = Time.time, startSelection = Raycast(kv.Value) };
            mFingers.Add(f);
            began.Add(f.id);
            mAlone = mFingers.Count == 1;
            if (OnFingerDown != null) OnFingerDown(f.pos, f.startSelection);
        }
        if (mAlone && mFingers.Count > 1)
        {
            mAlone = false;
            Finger first = mFingers[0];
            if (first.dragging && OnFirstFingerDrag != null) OnFirstFingerDrag(first.pos, first.startSelection, Vector2.zero, ContinuousGestureEventPhase.Ended);
        }

        foreach (Finger f in mFingers)
        {
            f.delta = now[f.id] - f.pos;
            f.pos = now[f.id];
            if ((f.pos - f.start).magnitude > MoveTolerance) f.moved = true;
            if (began.Contains(f.id) || up.Contains(f.id)) continue;
            Motion(f);
        }
        if (mAlone && !up.Contains(mFingers[0].id)) Alone(mFingers[0]);
        Pair(mFingers.Count >= 2 && !up.Contains(mFingers[0].id) && !up.Contains(mFingers[1].id));

        foreach (Finger f in mFingers.ToArray())
        {
            if (up.Contains(f.id)) Release(f);
        }
    }

    void Hover(Vector2 pos)
    {
        GameObject sel = Raycast(pos);
        if (sel == mHover) return;
        if (mHover != null && OnFingerHover != null) OnFingerHover(pos, mHover, HoverEventPhase.Exit);
        mHover = sel;
        if (sel != null && OnFingerHover != null) OnFingerHover(pos, sel, HoverEventPhase.Enter);
    }

    void Motion(Finger f)
    {
        GameObject sel = Raycast(f.pos);
        if (f.delta != Vector2.zero)
        {
            if (f.stationary && OnFingerStationary != null) OnFingerStationary(f.pos, sel, MotionEventPhase.Ended);
            if (OnFingerMove != null) OnFingerMove(f.pos, sel, f.moving ? MotionEventPhase.Updated : MotionEventPhase.Started);
            f.stationary = false;
            f.moving = true;
        }
        else
        {
            if (f.moving && OnFingerMove != null) OnFingerMove(f.pos, sel, MotionEventPhase.Ended);
            if (OnFingerStationary != null) OnFingerStationary(f.pos, sel, f.stationary ? MotionEventPhase.Updated : MotionEventPhase.Started);
            f.moving = false;
            f.stationary = true;
        }
    }

    void Alone(Finger f)
    {
        if (f.moved && !f.dragging)
        {
            f.dragging = true;
            if (OnFirstFingerDrag != null) OnFirstFingerDrag(f.pos, f.startSelection, f.pos - f.start, ContinuousGestureEventPhase.Started);
        }
        else if (f.dragging && f.delta != Vector2.zero && OnFirstFingerDrag != null)
        {
            OnFirstFingerDrag(f.pos, f.startSelection, f.delta, ContinuousGestureEventPhase.Updated);
        }
        if (!f.moved && !f.longPressed && Time.time - f.startTime >= LongPressDuration)
        {
            f.longPressed = true;
            if (OnLongPress != null) OnLongPress(f.pos, f.startSelection);
        }
    }

    void Pair(bool held)
    {
        if (!held)
        {
            if (!mPair) return;
            if (mPairDragging && OnTwoFingerDrag != null) OnTwoFingerDrag(mPairMid, mPairSelection, Vector2.zero, ContinuousGestureEventPhase.Ended);
            if (mPinching && OnPinch != null) OnPinch(mPairMid, mPairSelection, 0f, mPairGap, ContinuousGestureEventPhase.Ended);
            mPair = mPairDragging = mPinching = mTwisting = false;
            return;
        }
        Vector2 a = mFingers[0].pos, b = mFingers[1].pos;
        Vector2 mid = (a + b) * 0.5f;
        float gap = (b - a).magnitude;
        float angle = Mathf.Atan2(b.y - a.y, b.x - a.x) * Mathf.Rad2Deg;
        if (!mPair)
        {
            mPair = true;
            mPairStartMid = mPairMid = mid;
            mPairStartGap = mPairGap = gap;
            mPairAngle = angle;
            mTwistTotal = 0f;
            mPairSelection = Raycast(mid);
            return;
        }
        if (!mPairDragging && (mid - mPairStartMid).magnitude > MoveTolerance)
        {
            mPairDragging = true;
            if (OnTwoFingerDrag != null) OnTwoFingerDrag(mid, mPairSelection, mid - mPairStartMid, ContinuousGestureEventPhase.Started);
        }
        else if (mPairDragging && mid != mPairMid && OnTwoFingerDrag != null)
        {
            OnTwoFingerDrag(mid, mPairSelection, mid - mPairMid, ContinuousGestureEventPhase.Updated);
        }
        if (!mPinching && Mathf.Abs(gap - mPairStartGap) > MoveTolerance)
        {
            mPinching = true;
            if (OnPinch != null) OnPinch(mid, mPairSelection, gap - mPairStartGap, gap, ContinuousGestureEventPhase.Started);
        }
        else if (mPinching && gap != mPairGap && OnPinch != null)
        {
            OnPinch(mid, mPairSelection, gap - mPairGap, gap, ContinuousGestureEventPhase.Updated);
        }
        float turn = angle - mPairAngle;
        turn -= 360f * Mathf.Round(turn / 360f);
        mTwistTotal += turn;
        if (!mTwisting && Mathf.Abs(mTwistTotal) > TwistTolerance)
        {
            mTwisting = true;
            if (OnTwist != null) OnTwist(mid, mPairSelection, mTwistTotal, mTwistTotal);
        }
        else if (mTwisting && turn != 0f && OnTwist != null)
        {
            OnTwist(mid, mPairSelection, turn, mTwistTotal);
        }
        mPairMid = mid;
        mPairGap = gap;
        mPairAngle = angle;
    }

    void Release(Finger f)
    {
        GameObject sel = Raycast(f.pos);
        if (f.moving && OnFingerMove != null) OnFingerMove(f.pos, sel, MotionEventPhase.Ended);
        if (f.stationary && OnFingerStationary != null) OnFingerStationary(f.pos, sel, MotionEventPhase.Ended);
        if (OnFingerUp != null) OnFingerUp(f.pos, sel);
        if (mAlone && f == mFingers[0])
        {
            if (f.dragging && OnFirstFingerDrag != null) OnFirstFingerDrag(f.pos, f.startSelection, f.delta, ContinuousGestureEventPhase.Ended);
            Vector2 move = f.pos - f.start;
            float velocity = move.magnitude / (Time.time - f.startTime);
            if (f.moved && move.magnitude >= SwipeMinDistance && velocity >= SwipeMinVelocity && OnSwipe != null) OnSwipe(f.pos, sel, f.startSelection, velocity, move);
            if (!f.moved && !f.longPressed)
            {
                if (OnTap != null) OnTap(f.pos, sel);
                if (Time.time - mLastTapTime <= DoubleTapMaxGap && (f.pos - mLastTapPos).magnitude <= DoubleTapMaxDistance)
                {
                    mLastTapTime = float.NegativeInfinity;
                    if (OnDoubleTap != null) OnDoubleTap(f.pos, sel);
                }
                else
                {
                    mLastTapTime = Time.time;
                    mLastTapPos = f.pos;
                }
            }
        }
        mFingers.Remove(f);
        if (mFingers.Count == 0) mAlone = false;
    }
}
