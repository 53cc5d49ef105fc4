using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Add this Image component to give a non-rectangular interaction area. Requires that you also add a 
/// Polygon Collider 2d.
/// </summary>
[RequireComponent(typeof(PolygonCollider2D))]
public class NonRectangularButtonImage : Image
{
    private PolygonCollider2D areaPolygon;

    protected NonRectangularButtonImage()
    {
        useLegacyMeshGeneration = true;
    }

    private PolygonCollider2D Polygon
    {
        get
        {
            // The collider is looked up once and then cached.
            if (this.areaPolygon != null)
            {
                return this.areaPolygon;
            }

            this.areaPolygon = this.GetComponent<PolygonCollider2D>();

            return this.areaPolygon;
        }
    }

    protected override void OnPopulateMesh(VertexHelper vh)
    {
        // No geometry is drawn, so this image is invisible and serves only as a raycast target.
        vh.Clear();
    }

    public override bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
    {
        // A click counts only when the screen point, converted through the event camera, lies
        // inside the polygon collider.
        return Polygon.OverlapPoint(eventCamera.ScreenToWorldPoint(screenPoint));
    }
}
