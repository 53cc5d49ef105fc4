// Stand-in for the engine's Camera. Nothing is rendered.
namespace UnityEngine
{
    public partial class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);
    }
}
