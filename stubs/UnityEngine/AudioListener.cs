// Stand-in for the engine's AudioListener: the component that hears the scene. Nothing is heard;
// it only marks its GameObject.
namespace UnityEngine
{
    public sealed class AudioListener : AudioBehaviour
    {
    }
}
