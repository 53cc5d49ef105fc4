// Stand-in for the engine's Canvas. Nothing is drawn.
namespace UnityEngine
{
    public sealed partial class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();
    }
}
