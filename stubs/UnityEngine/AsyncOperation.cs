// Stand-in for the engine's AsyncOperation: an operation a coroutine can wait on.
namespace UnityEngine
{
    public partial class AsyncOperation : YieldInstruction
    {
    }
}
