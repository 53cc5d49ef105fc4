// Stand-in for the engine's Canvas and CanvasScaler. Nothing is drawn: they keep their settings.
namespace UnityEngine
{
    [RequireComponent(typeof(RectTransform))]
    public sealed partial class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();

        public bool overrideSorting { get; set; }
        public int sortingOrder { get; set; }
        public float referencePixelsPerUnit { get; set; } = 100;
    }
}

namespace UnityEngine.UI
{
    [RequireComponent(typeof(Canvas))]
    public partial class CanvasScaler : UnityEngine.EventSystems.UIBehaviour
    {
        public Vector2 referenceResolution { get; set; } = new Vector2(800, 600);
    }
}
