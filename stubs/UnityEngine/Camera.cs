// Stand-in for the engine's Camera. Nothing is rendered; world and screen points are mapped with a
// plain projection from the camera's transform: orthographic (orthographicSize is half the screen
// height in world units) or perspective (fieldOfView is the vertical angle).
using System;
using System.Linq;

namespace UnityEngine
{
    public partial class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);

        public float depth;
        public int cullingMask = -1;
        public bool orthographic;
        public float orthographicSize = 5f;
        public float fieldOfView = 60f;
        public float nearClipPlane = 0.3f;
        public float farClipPlane = 1000f;

        public int pixelWidth { get { return Screen.width; } }
        public int pixelHeight { get { return Screen.height; } }
        public float aspect { get { return (float)Screen.width / Screen.height; } }

        /// <summary>The enabled cameras of active objects.</summary>
        public static Camera[] allCameras { get { return FindObjectsOfType<Camera>(); } }
        /// <summary>The first enabled camera tagged MainCamera.</summary>
        public static Camera main { get { return allCameras.FirstOrDefault(c => c.CompareTag("MainCamera")); } }

        // Half the view's size in world units at distance z in front of the camera.
        Vector2 HalfExtent(float z)
        {
            float h = orthographic ? orthographicSize : z * (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            return new Vector2(h * aspect, h);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 l = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            Vector2 e = HalfExtent(l.z);
            return new Vector3((l.x / e.x + 1) * 0.5f * pixelWidth, (l.y / e.y + 1) * 0.5f * pixelHeight, l.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Vector2 e = HalfExtent(position.z);
            Vector3 l = new Vector3((position.x / pixelWidth * 2 - 1) * e.x, (position.y / pixelHeight * 2 - 1) * e.y, position.z);
            return transform.rotation * l + transform.position;
        }
    }
}
