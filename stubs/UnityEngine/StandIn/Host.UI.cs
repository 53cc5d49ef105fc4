// Host-side read-back of the UI stand-in: the mesh a graphic's last rebuild made.
using System.Collections.Generic;
using UnityEngine.UI;

namespace UnityEngine.StandIn
{
    public static partial class Host
    {
        public static IReadOnlyList<UIVertex> MeshVertices(Graphic g) { return g.mMesh.mVerts; }
        public static IReadOnlyList<int> MeshTriangles(Graphic g) { return g.mMesh.mIndices; }
    }
}
