// Stand-in for the engine's rendering types. Nothing is rendered: a Material keeps the values set
// on it (with its main texture's scale and offset), a Renderer keeps its fields, a LineRenderer its
// points, RenderSettings the fog settings.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Shader : Object
    {
        public static Shader Find(string name) { return new Shader { name = name }; }
    }

    public partial class Material : Object
    {
        readonly Dictionary<string, float> mFloats = new Dictionary<string, float>();
        readonly Dictionary<string, Color> mColors = new Dictionary<string, Color>();
        readonly Dictionary<string, Vector4> mVectors = new Dictionary<string, Vector4>();

        public Shader shader { get; set; }
        public Vector2 mainTextureScale { get; set; } = new Vector2(1, 1);
        public Vector2 mainTextureOffset { get; set; }

        public Material(Shader shader) { this.shader = shader; }
        public Material(Material source)
        {
            shader = source.shader;
            mFloats = new Dictionary<string, float>(source.mFloats);
            mColors = new Dictionary<string, Color>(source.mColors);
            mVectors = new Dictionary<string, Vector4>(source.mVectors);
            mainTextureScale = source.mainTextureScale;
            mainTextureOffset = source.mainTextureOffset;
        }

        public void SetFloat(string name, float value) { mFloats[name] = value; }
        public float GetFloat(string name) { float v; mFloats.TryGetValue(name, out v); return v; }
        public void SetColor(string name, Color value) { mColors[name] = value; }
        public Color GetColor(string name) { Color v; mColors.TryGetValue(name, out v); return v; }
        public void SetVector(string name, Vector4 value) { mVectors[name] = value; }
        public Vector4 GetVector(string name) { Vector4 v; mVectors.TryGetValue(name, out v); return v; }
    }

    public partial class Renderer : Component
    {
        Material mMaterial;
        public bool enabled { get; set; } = true;
        public int sortingOrder { get; set; }
        public Material sharedMaterial { get; set; }
        /// <summary>The renderer's own copy of its shared material, made on first use.</summary>
        public Material material
        {
            get
            {
                if (mMaterial == null) mMaterial = sharedMaterial != null ? new Material(sharedMaterial) : new Material((Shader)null);
                return mMaterial;
            }
            set { mMaterial = value; }
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class LineRenderer : Renderer
    {
        Vector3[] mPositions = new Vector3[0];

        /// <summary>Setting the count keeps the points that fit and adds points at the origin.</summary>
        public int positionCount
        {
            get { return mPositions.Length; }
            set { Array.Resize(ref mPositions, Math.Max(0, value)); }
        }

        public void SetPosition(int index, Vector3 position) { mPositions[index] = position; }
        public Vector3 GetPosition(int index) { return mPositions[index]; }
    }

    public enum FogMode { Linear = 1 }

    public static class RenderSettings
    {
        public static Color fogColor;
        public static FogMode fogMode;
        public static float fogStartDistance;
        public static float fogEndDistance;
    }
}
