// Stand-in for the engine's UnityEngine.Events: UnityAction and UnityEvent (listeners called in order).
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    /// <summary>
    /// Only listeners added by AddListener are held; Unity also calls listeners set in the
    /// Inspector.
    /// </summary>
    public class UnityEvent
    {
        readonly List<UnityAction> mListeners = new List<UnityAction>();
        public void AddListener(UnityAction call) { mListeners.Add(call); }
        public void RemoveAllListeners() { mListeners.Clear(); }
        public void Invoke() { foreach (UnityAction a in mListeners.ToArray()) a(); }
    }

    public class UnityEvent<T0>
    {
        readonly List<UnityAction<T0>> mListeners = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) { mListeners.Add(call); }
        public void RemoveAllListeners() { mListeners.Clear(); }
        public void Invoke(T0 arg0) { foreach (UnityAction<T0> a in mListeners.ToArray()) a(arg0); }
    }
}
