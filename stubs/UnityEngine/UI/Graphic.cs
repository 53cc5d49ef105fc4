// Stand-in for the engine's UI graphics (Graphic, MaskableGraphic, VertexHelper, UIVertex). Nothing
// is drawn: a graphic marked dirty (SetAllDirty, a colour change, or being enabled) is rebuilt once
// before the frame's rendering, its OnPopulateMesh filling a VertexHelper whose vertices and
// triangles are kept (read back through UnityEngine.StandIn.Host.MeshVertices and MeshTriangles).
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public abstract partial class Graphic : UIBehaviour
    {
        static readonly List<Graphic> sDirty = new List<Graphic>();
        protected static Texture2D s_WhiteTexture = new Texture2D(4, 4);
        Material mMaterial;
        internal VertexHelper mMesh = new VertexHelper();
        Color mColor = Color.white;

        /// <summary>The colour; a change marks the graphic for rebuild.</summary>
        public Color color
        {
            get { return mColor; }
            set { if (mColor != value) { mColor = value; SetAllDirty(); } }
        }

        static Graphic()
        {
            Engine.BeforeRender += Rebuild;
        }

        public RectTransform rectTransform { get { return transform as RectTransform; } }

        /// <summary>The nearest Canvas on this object or its parents.</summary>
        public Canvas canvas { get { return GetComponentInParent<Canvas>(); } }

        /// <summary>The graphic's material (a default one until one is set).</summary>
        public virtual Material material
        {
            get { return mMaterial ?? (mMaterial = new Material((Shader)null)); }
            set { mMaterial = value; }
        }

        public virtual Texture mainTexture { get { return s_WhiteTexture; } }

        protected bool useLegacyMeshGeneration { get; set; }

        public virtual void SetAllDirty()
        {
            if (!sDirty.Contains(this)) sDirty.Add(this);
        }

        protected virtual void OnEnable() { SetAllDirty(); }

        /// <summary>The rect filled with the graphic's colour: two triangles.</summary>
        protected virtual void OnPopulateMesh(VertexHelper vh)
        {
            vh.Clear();
            Rect r = rectTransform.rect;
            UIVertex v = UIVertex.simpleVert;
            v.color = color;
            for (int i = 0; i < 4; i++)
            {
                v.uv0 = new Vector2(i == 2 || i == 3 ? 1 : 0, i == 1 || i == 2 ? 1 : 0);
                v.position = new Vector3(r.x + v.uv0.x * r.width, r.y + v.uv0.y * r.height);
                vh.AddVert(v);
            }
            vh.AddTriangle(0, 1, 2);
            vh.AddTriangle(2, 3, 0);
        }

        // The dirty graphics that are active and enabled get their mesh made again; the others wait
        // until they are enabled.
        static void Rebuild()
        {
            Graphic[] dirty = sDirty.ToArray();
            sDirty.Clear();
            foreach (Graphic g in dirty)
            {
                if (g == null || !g.isActiveAndEnabled) continue;
                var vh = new VertexHelper();
                g.OnPopulateMesh(vh);
                g.mMesh = vh;
            }
        }
    }

    public abstract partial class MaskableGraphic : Graphic
    {
    }

    /// <summary>The vertices and triangles a graphic's OnPopulateMesh makes.</summary>
    public class VertexHelper
    {
        internal readonly List<UIVertex> mVerts = new List<UIVertex>();
        internal readonly List<int> mIndices = new List<int>();


        public void Clear()
        {
            mVerts.Clear();
            mIndices.Clear();
        }

        public void AddVert(UIVertex v) { mVerts.Add(v); }

        public void AddTriangle(int idx0, int idx1, int idx2)
        {
            mIndices.Add(idx0);
            mIndices.Add(idx1);
            mIndices.Add(idx2);
        }
    }
}

namespace UnityEngine
{
    public struct UIVertex
    {
        public Vector3 position;
        public Color32 color;
        public Vector2 uv0;

        /// <summary>A white vertex at the origin.</summary>
        public static UIVertex simpleVert = new UIVertex { color = new Color32(255, 255, 255, 255) };
    }
}
