// Stand-in for the engine's Sprite: a rectangle of a texture with its pixels per unit.
namespace UnityEngine
{
    public sealed partial class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }
        public float pixelsPerUnit { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return Create(texture, rect, pivot, 100f);
        }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
        {
            return new Sprite { texture = texture, rect = rect, pivot = pivot, pixelsPerUnit = pixelsPerUnit };
        }
    }
}

// The engine's sprite helpers: the project names the namespace and calls nothing in it.
namespace UnityEngine.Sprites
{
    public static class DataUtility
    {
    }
}
