// Host-side input controls of the engine stand-in: what a user does with the keyboard, the mouse
// and the touchscreen. Each takes effect at the start of the next frame.
namespace UnityEngine.StandIn
{
    public static partial class Host
    {
        public static void KeyDown(KeyCode key) { Input.Key(key, true); }
        public static void KeyUp(KeyCode key) { Input.Key(key, false); }

        /// <summary>Presses and releases a key over two frames.</summary>
        public static void PressKey(KeyCode key)
        {
            KeyDown(key);
            RunFrames(1);
            KeyUp(key);
            RunFrames(1);
        }

        /// <summary>Moves the mouse to pos, in screen pixels from the bottom left.</summary>
        public static void MouseMove(Vector2 pos) { Input.MouseMove(pos); }
        public static void MouseDown(int button = 0) { Input.Mouse(button, true); }
        public static void MouseUp(int button = 0) { Input.Mouse(button, false); }

        /// <summary>Clicks the left button at pos over two frames.</summary>
        public static void Click(Vector2 pos)
        {
            MouseMove(pos);
            MouseDown();
            RunFrames(1);
            MouseUp();
            RunFrames(1);
        }

        /// <summary>Puts finger fingerId down at pos, or moves it there when it is down.</summary>
        public static void TouchAt(int fingerId, Vector2 pos) { Input.TouchTo(fingerId, pos); }
        public static void TouchUp(int fingerId) { Input.TouchEnd(fingerId); }
    }
}

namespace UnityEngine.StandIn
{
    public static partial class Host
    {
        /// <summary>What the last frame's OnGUI calls drew, in order.</summary>
        public static System.Collections.Generic.IReadOnlyList<GUI.Item> GuiDrawn { get { return GUI.sDrawn; } }
    }
}
