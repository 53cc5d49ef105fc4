// Replacement for the Spine runtime: only the types and delegate signatures the code names.
namespace Spine
{
    /// <summary>
    /// Empty here; the Spine runtime's classes of these names have members.
    /// </summary>
    public class TrackEntry { }
    public class SkeletonData { }
    public class Event { }

    public class AnimationState
    {
        public delegate void TrackEntryDelegate(TrackEntry trackEntry);
        public delegate void TrackEntryEventDelegate(TrackEntry trackEntry, Event e);
    }
}

namespace Spine.Unity
{
    public interface ISkeletonAnimation { }
    public class SkeletonGraphic : UnityEngine.UI.MaskableGraphic { }
    public class SkeletonDataAsset : UnityEngine.ScriptableObject { }
    public struct MeshGeneratorBuffers { }

    public delegate void UpdateBonesDelegate(ISkeletonAnimation animated);
    public delegate void MeshGeneratorDelegate(MeshGeneratorBuffers buffers);
}
