// Stand-in for the engine's AsyncOperation: an operation a coroutine can wait on. It is done on
// the frame after the one that started it.
namespace UnityEngine
{
    public partial class AsyncOperation : YieldInstruction
    {
        readonly int mDoneFrame = Time.frameCount + 1;

        public bool isDone { get { return Time.frameCount >= mDoneFrame; } }
        public float progress { get { return isDone ? 1f : 0f; } }

        internal override bool KeepWaiting(Coroutine.Phase phase) { return phase != Coroutine.Phase.Update || !isDone; }
    }
}
