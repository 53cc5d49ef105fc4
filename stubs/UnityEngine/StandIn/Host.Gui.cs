// Host-side control of the engine stand-in's IMGUI: typing into the text field under the mouse.
namespace UnityEngine.StandIn
{
    public static partial class Host
    {
        /// <summary>Types text into the text field under the mouse, in the next frame.</summary>
        public static void TypeText(string text) { GUI.sTyped += text; }
    }
}
