// Stand-in for the engine's RectTransformUtility: screen points to a rect's local plane and world
// points to the screen, through a camera's plain projection (Camera.cs), or 1:1 in screen pixels
// when no camera is given (an overlay canvas).
namespace UnityEngine
{
    public static class RectTransformUtility
    {
        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint)
        {
            return cam == null ? (Vector2)worldPoint : (Vector2)cam.WorldToScreenPoint(worldPoint);
        }

        /// <summary>Where the ray through the screen point meets the rect's plane, in its local space.</summary>
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = Vector2.zero;
            Vector3 from = new Vector3(screenPoint.x, screenPoint.y, -100), dir = Vector3.forward;
            if (cam != null)
            {
                from = cam.ScreenToWorldPoint(new Vector3(screenPoint.x, screenPoint.y, cam.nearClipPlane));
                dir = cam.ScreenToWorldPoint(new Vector3(screenPoint.x, screenPoint.y, cam.farClipPlane)) - from;
            }
            Vector3 normal = rect.rotation * Vector3.back;
            float along = Vector3.Dot(dir, normal);
            if (Mathf.Abs(along) < 1e-6f) return false;
            float t = Vector3.Dot(rect.position - from, normal) / along;
            localPoint = rect.InverseTransformPoint(from + dir * t);
            return true;
        }
    }
}
