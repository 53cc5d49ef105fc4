// Stand-in for the engine's 2D colliders: no physics runs; OverlapPoint tests a world point against
// the collider's shape in its transform's local space.
namespace UnityEngine
{
    public abstract partial class Collider2D : Behaviour
    {
        public Vector2 offset { get; set; }

        public bool OverlapPoint(Vector2 point)
        {
            return ContainsLocal((Vector2)transform.InverseTransformPoint(point) - offset);
        }

        internal abstract bool ContainsLocal(Vector2 p);
    }

    public partial class PolygonCollider2D : Collider2D
    {
        public Vector2[] points { get; set; } = new Vector2[0];

        // Even-odd rule: a ray to the right crosses the outline an odd number of times from inside.
        internal override bool ContainsLocal(Vector2 p)
        {
            bool inside = false;
            for (int i = 0, j = points.Length - 1; i < points.Length; j = i++)
            {
                Vector2 a = points[i], b = points[j];
                if ((a.y > p.y) != (b.y > p.y) && p.x < a.x + (p.y - a.y) * (b.x - a.x) / (b.y - a.y)) inside = !inside;
            }
            return inside;
        }
    }
}
