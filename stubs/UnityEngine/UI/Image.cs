// Stand-in for the engine's UI Image, Text and Button. Nothing is drawn and no text is laid out:
// an Image takes every raycast, a Text keeps its string, a Button keeps its click listeners.
namespace UnityEngine.UI
{
    public partial class Image : MaskableGraphic, ICanvasRaycastFilter
    {
        protected Image() { }

        public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera) { return true; }
    }

    public partial class Text : MaskableGraphic
    {
        string mText = "";

        public virtual string text
        {
            get { return mText; }
            set { mText = value ?? ""; }
        }

        // No glyphs are laid out: the mesh stays empty.
        protected override void OnPopulateMesh(VertexHelper vh) { vh.Clear(); }
    }

    public partial class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEngine.Events.UnityEvent { }

        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
    }
}
