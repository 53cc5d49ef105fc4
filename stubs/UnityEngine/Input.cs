// Stand-in for the engine's Input: keys, mouse and touches, fed from the host side
// (UnityEngine.StandIn.Host). What the host does between two frames takes effect at the start of
// the next frame, so GetKeyDown/GetMouseButtonDown are true only in the frame of the press.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32, Minus = 45, Equals = 61,
        Alpha0 = 48, Alpha1 = 49, Alpha2 = 50, Alpha3 = 51, Alpha4 = 52, Alpha5 = 53, Alpha6 = 54, Alpha7 = 55, Alpha8 = 56, Alpha9 = 57,
        A = 97, B = 98, C = 99, D = 100, E = 101, F = 102, G = 103, H = 104, I = 105, J = 106, K = 107, L = 108, M = 109,
        N = 110, O = 111, P = 112, Q = 113, R = 114, S = 115, T = 116, U = 117, V = 118, W = 119, X = 120, Y = 121, Z = 122,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
        RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306, RightAlt = 307, LeftAlt = 308,
        LeftWindows = 311, RightWindows = 312, Mouse0 = 323, Mouse1 = 324, Mouse2 = 325,
    }

    /// <summary>
    /// This stub never sets Canceled; Unity uses it when the system stops tracking a touch.
    /// </summary>
    public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }

    public struct Touch
    {
        public int fingerId { get; internal set; }
        public Vector2 position { get; internal set; }
        public Vector2 deltaPosition { get; internal set; }
        public TouchPhase phase { get; internal set; }
        public int tapCount { get; internal set; }
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> sHeld = new HashSet<KeyCode>(), sDown = new HashSet<KeyCode>(), sUp = new HashSet<KeyCode>();
        static readonly bool[] sMouseHeld = new bool[3], sMouseDown = new bool[3], sMouseUp = new bool[3];
        static readonly List<Action> sPending = new List<Action>();
        static readonly SortedDictionary<int, Touch> sTouches = new SortedDictionary<int, Touch>();
        static readonly Dictionary<int, Vector2> sTouchTo = new Dictionary<int, Vector2>();
        static readonly HashSet<int> sTouchEnd = new HashSet<int>();
        static Vector3 sMouse;

        public static bool GetKey(KeyCode key) { return sHeld.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return sDown.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return sUp.Contains(key); }
        public static bool GetMouseButton(int button) { return sMouseHeld[button]; }
        public static bool GetMouseButtonDown(int button) { return sMouseDown[button]; }
        public static bool GetMouseButtonUp(int button) { return sMouseUp[button]; }
        public static Vector3 mousePosition { get { return sMouse; } }
        public static int touchCount { get { return sTouches.Count; } }
        public static Touch[] touches { get { return sTouches.Values.ToArray(); } }

        internal static void Queue(Action a) { sPending.Add(a); }

        internal static void Key(KeyCode key, bool down)
        {
            Queue(() =>
            {
                if (down && sHeld.Add(key)) sDown.Add(key);
                if (!down && sHeld.Remove(key)) sUp.Add(key);
            });
        }

        internal static void Mouse(int button, bool down)
        {
            Queue(() =>
            {
                if (down && !sMouseHeld[button]) sMouseDown[button] = true;
                if (!down && sMouseHeld[button]) sMouseUp[button] = true;
                sMouseHeld[button] = down;
            });
        }

        internal static void MouseMove(Vector2 pos) { Queue(() => sMouse = new Vector3(pos.x, pos.y, 0)); }

        internal static void TouchTo(int fingerId, Vector2 pos) { Queue(() => sTouchTo[fingerId] = pos); }
        internal static void TouchEnd(int fingerId) { Queue(() => sTouchEnd.Add(fingerId)); }

        /// <summary>Start of a frame: last frame's presses and releases end, what the host did since applies.</summary>
        internal static void BeginFrame()
        {
            sDown.Clear();
            sUp.Clear();
            Array.Clear(sMouseDown, 0, 3);
            Array.Clear(sMouseUp, 0, 3);
            foreach (var t in sTouches.Where(kv => kv.Value.phase == TouchPhase.Ended).ToList()) sTouches.Remove(t.Key);
            sTouchTo.Clear();
            sTouchEnd.Clear();
            Action[] pending = sPending.ToArray();
            sPending.Clear();
            foreach (Action a in pending) a();
            foreach (int id in sTouches.Keys.Union(sTouchTo.Keys).ToList())
            {
                Touch t;
                bool known = sTouches.TryGetValue(id, out t);
                Vector2 to;
                bool moved = sTouchTo.TryGetValue(id, out to);
                // tapCount is fixed at 1 for each new touch here, while Unity counts quick
                // repeated taps at the same spot.
                if (!known) t = new Touch { fingerId = id, position = to, phase = TouchPhase.Began, tapCount = 1 };
                else
                {
                    t.deltaPosition = moved ? to - t.position : Vector2.zero;
                    if (moved) t.position = to;
                    t.phase = moved && t.deltaPosition != Vector2.zero ? TouchPhase.Moved : TouchPhase.Stationary;
                }
                if (sTouchEnd.Contains(id)) t.phase = TouchPhase.Ended;
                sTouches[id] = t;
            }
        }

        internal static void Reset()
        {
            sHeld.Clear();
            sPending.Clear();
            sTouches.Clear();
            Array.Clear(sMouseHeld, 0, 3);
            sMouse = Vector3.zero;
            BeginFrame();
        }
    }
}
