// Stand-in for the engine's audio types. No sound is played.
namespace UnityEngine
{
    public sealed partial class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);
    }
}
