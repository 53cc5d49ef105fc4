// Stand-in for the engine's immediate-mode GUI (GUI, GUIStyle). Nothing is drawn: each call is
// recorded for the frame (read back through UnityEngine.StandIn.Host.GuiDrawn), and a Button
// returns true in the frame the left mouse button is released inside its rectangle. Rectangles are
// in GUI space (origin top left, y down); inside a scroll view they are offset by it. Keyboard
// focus is the text field under the mouse: text the host types (Host.TypeText) is added to it in
// the next frame.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum ScaleMode { StretchToFill = 0, ScaleAndCrop = 1, ScaleToFit = 2 }

    public class GUIStyleState
    {
        public Texture2D background;
        public Color textColor;
    }

    public class GUIStyle
    {
        public GUIStyleState normal = new GUIStyleState();
        public int fontSize;
    }

    public static partial class GUI
    {
        /// <summary>One call drawn in this frame's OnGUI.</summary>
        public class Item
        {
            public string kind;
            public Rect rect;
            public string text;
            public Texture texture;
            public float value;
            public Color color;
            public GUIStyle style;
        }

        internal static readonly List<Item> sDrawn = new List<Item>();
        static readonly Stack<Vector2> sOffsets = new Stack<Vector2>();
        internal static string sTyped = "";
        static string sTyping = "";
        public static Color color = Color.white;

        internal static void BeginFrame()
        {
            sDrawn.Clear();
            sOffsets.Clear();
            sTyping = sTyped;
            sTyped = "";
        }

        static bool UnderMouse(Item item)
        {
            Vector3 m = Input.mousePosition;
            return item.rect.Contains(new Vector2(m.x, Screen.height - m.y));
        }

        static Rect Place(Rect r)
        {
            Vector2 o = sOffsets.Count > 0 ? sOffsets.Peek() : Vector2.zero;
            return new Rect(r.x + o.x, r.y + o.y, r.width, r.height);
        }

        static Item Record(string kind, Rect rect, string text = null, Texture tex = null, float value = 0, GUIStyle style = null)
        {
            var item = new Item { kind = kind, rect = Place(rect), text = text, texture = tex, value = value, color = color, style = style };
            sDrawn.Add(item);
            return item;
        }

        public static bool Button(Rect position, string text)
        {
            Item item = Record("Button", position, text);
            return Input.GetMouseButtonUp(0) && UnderMouse(item);
        }

        public static void Label(Rect position, string text, GUIStyle style) { Record("Label", position, text, null, 0, style); }

        public static string TextField(Rect position, string text)
        {
            Item item = Record("TextField", position, text);
            if (sTyping.Length > 0 && UnderMouse(item))
            {
                item.text = text += sTyping;
                sTyping = "";
            }
            return text;
        }

        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) { Record("DrawTexture", position, null, image); }

        public static float HorizontalScrollbar(Rect position, float value, float size, float leftValue, float rightValue)
        {
            Record("HorizontalScrollbar", position, null, null, value);
            return value;
        }

        /// <summary>The scroll position comes back clamped to the view's extent.</summary>
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
        {
            Record("ScrollView", position);
            scrollPosition.x = Mathf.Clamp(scrollPosition.x, 0, Mathf.Max(0, viewRect.width - position.width));
            scrollPosition.y = Mathf.Clamp(scrollPosition.y, 0, Mathf.Max(0, viewRect.height - position.height));
            Rect p = Place(position);
            sOffsets.Push(new Vector2(p.x + viewRect.x - scrollPosition.x, p.y + viewRect.y - scrollPosition.y));
            return scrollPosition;
        }

        public static void EndScrollView()
        {
            if (sOffsets.Count > 0) sOffsets.Pop();
        }
    }
}
