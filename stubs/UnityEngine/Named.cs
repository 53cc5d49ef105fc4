// Stand-in for engine types that only LuaBinder names (a wrap registers them): each exists with its
// base type and nothing more; the enums have the values listed here.
namespace UnityEngine
{
    public class AnimationCurve { }
    public struct Keyframe { }
    public sealed class CanvasGroup : Behaviour { }
    public class TrackedReference { }
    public class Collider : Component { }
    /// <summary>
    /// keepWaiting is fixed at false here, so a yielded WWW resumes at once; Unity's WWW keeps
    /// waiting until its download is done.
    /// </summary>
    public class WWW : CustomYieldInstruction { public override bool keepWaiting { get { return false; } } }
    public enum ScreenOrientation { Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, AutoRotation = 5 }
    public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }
    public static class SleepTimeout { }
    public struct AnimatorStateInfo { }
    public class RuntimeAnimatorController : Object { }
    public class Animator : Behaviour { }
    public enum AnimationBlendMode { Blend = 0, Additive = 1 }
    public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }
    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
    public enum WrapMode { Default = 0, Once = 1, Loop = 2, PingPong = 4, ClampForever = 8 }
    public enum TextAnchor { UpperLeft = 0, UpperCenter = 1, UpperRight = 2, MiddleLeft = 3, MiddleCenter = 4, MiddleRight = 5, LowerLeft = 6, LowerCenter = 7, LowerRight = 8 }
    public class ScriptableObject : Object { }
    public class RectOffset { }
    public sealed class Animation : Behaviour { }
    public class Motion : Object { }
    public sealed class AnimationClip : Motion { }
    public sealed class AnimationState : TrackedReference { }
    public class RenderTexture : Texture { }
}

namespace UnityEngine.Networking
{
    public class UnityWebRequest { }
}
