// Stand-in for the engine's LayerMask: the mask of layers named by the engine's built-in layer
// names (the project keeps no settings that name more).
using System;

namespace UnityEngine
{
    public struct LayerMask
    {
        static readonly string[] sNames = { "Default", "TransparentFX", "Ignore Raycast", null, "Water", "UI" };

        /// <summary>The mask with a bit for each named layer; unknown names add nothing.</summary>
        public static int GetMask(params string[] layerNames)
        {
            int mask = 0;
            foreach (string name in layerNames)
            {
                int layer = Array.IndexOf(sNames, name);
                if (name != null && layer >= 0) mask |= 1 << layer;
            }
            return mask;
        }
    }
}
