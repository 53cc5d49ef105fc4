// Stand-in for the engine's UI graphics (Graphic, MaskableGraphic). Nothing is drawn.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract partial class Graphic : UIBehaviour
    {
        Material mMaterial;
        public Color color = Color.white;

        public RectTransform rectTransform { get { return transform as RectTransform; } }

        /// <summary>The graphic's material (a default one until one is set).</summary>
        public virtual Material material
        {
            get { return mMaterial ?? (mMaterial = new Material((Shader)null)); }
            set { mMaterial = value; }
        }
    }

    public abstract partial class MaskableGraphic : Graphic
    {
    }
}
