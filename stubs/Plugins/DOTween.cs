// Replacement for the DG.Tweening plug-in (DOTween): tweens that move a value from where it is when
// they start to their end value over their duration, linearly (no easing), in the frames of the
// player loop. A hidden GameObject "[DOTween]" carries the component whose Update advances every
// playing tween by Time.deltaTime. A tween plays as soon as it is made, repeats as SetLoops says
// (-1: for ever, each loop from the start), calls OnComplete when its last loop ends and is then
// killed unless SetAutoKill(false) keeps it for playing again. PlayBackwards runs it back to its
// start. A Sequence plays the tweens appended to it one after the other.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public abstract class Tween : ABSSequentiable
    {
        internal float mDuration, mElapsed;
        internal int mLoops = 1;
        internal bool mPlaying = true, mBackwards, mAutoKill = true, mKilled, mStarted;
        internal TweenCallback mOnComplete;

        internal Tween(float duration)
        {
            mDuration = duration;
            DOTween.Add(this);
        }

        // The length of all loops (infinite when it loops for ever).
        internal float Full { get { return mLoops < 0 ? float.PositiveInfinity : mDuration * mLoops; } }

        /// <summary>Sets the value for a time within one loop.</summary>
        internal abstract void Goto(float time);

        internal void Seek(float elapsed)
        {
            mElapsed = elapsed;
            Goto(mDuration <= 0 || elapsed >= Full ? mDuration : elapsed % mDuration);
        }

        internal void Update(float dt)
        {
            if (!mPlaying) return;
            Seek(Mathf.Clamp(mElapsed + (mBackwards ? -dt : dt), 0, Full));
            if (mBackwards ? mElapsed > 0 : mElapsed < Full) return;
            mPlaying = false;
            if (mBackwards) return;
            if (mOnComplete != null) mOnComplete();
            if (mAutoKill) Kill();
        }

        /// <summary>Stops the tween for good; with complete, it first goes to its end and calls OnComplete.</summary>
        public void Kill(bool complete = false)
        {
            if (mKilled) return;
            if (complete)
            {
                Goto(mDuration);
                if (mOnComplete != null) mOnComplete();
            }
            mKilled = true;
            mPlaying = false;
            DOTween.sTweens.Remove(this);
        }

        public void PlayForward()
        {
            mBackwards = false;
            mPlaying = !mKilled && mElapsed < Full;
        }

        public void PlayBackwards()
        {
            mBackwards = true;
            mPlaying = !mKilled && mElapsed > 0;
        }

        public void Restart()
        {
            if (mKilled) return;
            mBackwards = false;
            Seek(0);
            mPlaying = true;
        }
    }

    public abstract class Tweener : Tween
    {
        internal Tweener(float duration) : base(duration) { }
    }

    internal sealed class TweenerCore<T> : Tweener
    {
        readonly DOGetter<T> mGetter;
        readonly DOSetter<T> mSetter;
        readonly Func<T, T, float, T> mLerp;
        readonly T mEnd;
        T mStart;

        internal TweenerCore(DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration, Func<T, T, float, T> lerp) : base(duration)
        {
            mGetter = getter;
            mSetter = setter;
            mEnd = endValue;
            mLerp = lerp;
        }

        // The start value is read the first time the tween sets its value.
        internal override void Goto(float time)
        {
            if (!mStarted) mStart = mGetter();
            mStarted = true;
            mSetter(mLerp(mStart, mEnd, mDuration > 0 ? time / mDuration : 1));
        }
    }

    public sealed class Sequence : Tween
    {
        readonly List<KeyValuePair<float, Tween>> mItems = new List<KeyValuePair<float, Tween>>();

        internal Sequence() : base(0) { }

        /// <summary>Adds t to play after what the sequence already holds; the sequence now drives it.</summary>
        public Sequence Append(Tween t)
        {
            DOTween.sTweens.Remove(t);
            t.mPlaying = false;
            mItems.Add(new KeyValuePair<float, Tween>(mDuration, t));
            mDuration += t.Full;
            return this;
        }

        // The tweens after the time go back to their start (last first), those before it move to it.
        internal override void Goto(float time)
        {
            for (int i = mItems.Count - 1; i >= 0; i--)
                if (mItems[i].Key > time && mItems[i].Value.mStarted) mItems[i].Value.Seek(0);
            foreach (var item in mItems)
                if (item.Key <= time) item.Value.Seek(Math.Min(time - item.Key, item.Value.Full));
            mStarted = true;
        }
    }

    public static class DOTween
    {
        internal static readonly List<Tween> sTweens = new List<Tween>();
        static DOTweenComponent sComponent;

        public static Sequence Sequence() { return new Sequence(); }

        public static Tweener To(DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration)
        {
            return new TweenerCore<Vector2>(getter, setter, endValue, duration, Vector2.LerpUnclamped);
        }

        // A new run of the player (its objects gone) starts with no tweens.
        internal static void Add(Tween t)
        {
            if (sComponent == null)
            {
                sTweens.Clear();
                GameObject go = new GameObject("[DOTween]") { hideFlags = HideFlags.HideAndDontSave };
                UnityEngine.Object.DontDestroyOnLoad(go);
                sComponent = go.AddComponent<DOTweenComponent>();
            }
            sTweens.Add(t);
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return new TweenerCore<Vector3>(() => target.localScale, v => target.localScale = v, endValue, duration, Vector3.LerpUnclamped);
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.mOnComplete = action;
            return t;
        }

        /// <summary>How many times it plays: -1 for ever, 0 counts as 1.</summary>
        public static T SetLoops<T>(this T t, int loops) where T : Tween
        {
            t.mLoops = loops == 0 ? 1 : loops;
            return t;
        }

        public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion) where T : Tween
        {
            t.mAutoKill = autoKillOnCompletion;
            return t;
        }

        public static T Pause<T>(this T t) where T : Tween
        {
            t.mPlaying = false;
            return t;
        }
    }
}

namespace DG.Tweening
{
    /// <summary>Named by LuaBinder only: the tweens here move linearly whatever the ease.</summary>
    public enum Ease { Unset = 0, Linear = 1, InQuad = 2, OutQuad = 3, InOutQuad = 4 }

    /// <summary>Named by LuaBinder only.</summary>
    public class DOTweenAnimation : ABSAnimationComponent { }
}

namespace DG.Tweening.Core
{
    /// <summary>Named by LuaBinder only.</summary>
    public abstract class ABSAnimationComponent : MonoBehaviour { }

    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);

    public abstract class ABSSequentiable
    {
    }

    internal sealed class DOTweenComponent : MonoBehaviour
    {
        void Update()
        {
            foreach (Tween t in DOTween.sTweens.ToArray()) t.Update(Time.deltaTime);
        }
    }
}
