// Stand-in for the engine's MonoBehaviour and coroutines. Lifecycle methods (Awake, OnEnable,
// Start, FixedUpdate, Update, LateUpdate, OnGUI, OnDisable, OnDestroy) are found by reflection on
// the most derived declaration, private ones included, and called by Engine's player loop.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal List<Coroutine> mCoroutines = new List<Coroutine>();

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            // The owner's active state is not checked here, so the routine starts anyway; Unity
            // instead logs an error and starts nothing for an inactive GameObject.
            var co = new Coroutine(this, routine);
            mCoroutines.Add(co);
            Engine.sCoroutines.Add(co);
            co.Step(Coroutine.Phase.Immediate);
            return co;
        }
        public void StopAllCoroutines()
        {
            foreach (Coroutine co in mCoroutines.ToArray()) co.Stop();
        }
    }

    public class YieldInstruction
    {
        internal virtual bool KeepWaiting(Coroutine.Phase phase) { return false; }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float mSeconds;
        internal float mUntil;
        public WaitForSeconds(float seconds) { mSeconds = seconds; }
        internal override bool KeepWaiting(Coroutine.Phase phase)
        {
            return phase != Coroutine.Phase.Update || Time.time < mUntil;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
        internal override bool KeepWaiting(Coroutine.Phase phase) { return phase != Coroutine.Phase.EndOfFrame; }
    }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal enum Phase { Immediate, Update, EndOfFrame }

        internal readonly MonoBehaviour mOwner;
        internal readonly IEnumerator mRoot;
        readonly Stack<IEnumerator> mStack = new Stack<IEnumerator>();
        object mWait;
        int mFrame;
        internal bool mDone;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            mOwner = owner;
            mRoot = routine;
            mStack.Push(routine);
        }

        internal override bool KeepWaiting(Phase phase) { return !mDone; }

        internal void Stop()
        {
            mDone = true;
            mOwner.mCoroutines.Remove(this);
        }

        /// <summary>Resumes the routine if what it waits for is over in this phase of the loop.</summary>
        internal void Step(Phase phase)
        {
            if (mDone) return;
            if (phase != Phase.Immediate && !Ready(phase)) return;
            mWait = null;
            while (!mDone)
            {
                IEnumerator top = mStack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); Stop(); return; }
                if (!more)
                {
                    mStack.Pop();
                    if (mStack.Count == 0) Stop();
                    continue;
                }
                object cur = top.Current;
                if (cur is IEnumerator nested && !(cur is CustomYieldInstruction)) { mStack.Push(nested); continue; }
                mWait = cur;
                mFrame = Time.frameCount;
                if (cur is WaitForSeconds ws) ws.mUntil = Time.time + ws.mSeconds;
                if (cur is CustomYieldInstruction cy && !cy.keepWaiting) continue;
                return;
            }
        }

        bool Ready(Phase phase)
        {
            switch (mWait)
            {
                case YieldInstruction yi: return !yi.KeepWaiting(phase);
                case CustomYieldInstruction cy: return phase == Phase.Update && !cy.keepWaiting;
                default: return phase == Phase.Update && Time.frameCount > mFrame;
            }
        }
    }
}
