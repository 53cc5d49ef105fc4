// Stand-in for the engine's asset loading: assets are plain files on disk.
//
// Paths: an asset path such as "Assets/Res/x.prefab" is relative to the game folder (the parent
// of Application.dataPath); Resources.Load("a/b") reads Assets/Resources/a/b.<any extension>.
// Formats, by the type asked for:
//   GameObject   a text file (".prefab"), one component type name per line ("UnityEngine.AudioSource");
//                blank lines and lines starting with '#' are skipped; the object is named after the file
//   AudioClip    a PCM WAV file; channels, frequency and sample count come from its header
//   Texture2D    a PNG file; only its width and height (from the IHDR header) are read, pixels are blank
//   Sprite       a PNG file, as a sprite over the whole texture at 100 pixels per unit
//   TextAsset    any file: its bytes and its text
//   Object       by the file's extension: .prefab GameObject, .wav AudioClip, .png Texture2D, else TextAsset
// UnityEditor.AssetDatabase.LoadAssetAtPath loads an asset by its asset path.
// A loaded asset is kept, so the same path and type give the same object until UnloadUnusedAssets.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        public byte[] bytes { get; internal set; }
        public string text { get { return Encoding.UTF8.GetString(bytes); } }
    }

    public static class Resources
    {
        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        public static Object Load(string path, Type systemTypeInstance)
        {
            string dir = Path.Combine(Application.dataPath, "Resources", Path.GetDirectoryName(path) ?? "");
            if (!Directory.Exists(dir)) return null;
            string file = Directory.GetFiles(dir, Path.GetFileName(path) + ".*").OrderBy(f => f).FirstOrDefault();
            return file == null ? null : AssetFiles.Load(file, systemTypeInstance);
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            AssetFiles.sLoaded.Clear();
            return new AsyncOperation();
        }
    }

    internal static class AssetFiles
    {
        internal static readonly Dictionary<(string, Type), Object> sLoaded = new Dictionary<(string, Type), Object>();

        /// <summary>The full path of an asset path ("Assets/...") under the game folder.</summary>
        internal static string FullPath(string assetPath)
        {
            return Path.Combine(Path.GetDirectoryName(Application.dataPath) ?? "", assetPath);
        }

        /// <summary>Loads the file as an asset of the type, or null when it is missing or of another type.</summary>
        internal static Object Load(string file, Type type)
        {
            if (!File.Exists(file)) return null;
            file = Path.GetFullPath(file);
            Object o;
            if (sLoaded.TryGetValue((file, type), out o)) return o;
            o = ReadAsset(file, type);
            if (o != null) sLoaded[(file, type)] = o;
            return o;
        }

        /// <summary>A new asset of the type from the file, named after it; null when it is missing or of another type.</summary>
        internal static Object ReadAsset(string file, Type type)
        {
            if (!File.Exists(file)) return null;
            Object o = Read(file, type);
            if (o == null || !type.IsInstanceOfType(o)) return null;
            o.name = Path.GetFileNameWithoutExtension(file);
            return o;
        }

        static Object Read(string file, Type type)
        {
            byte[] bytes = File.ReadAllBytes(file);
            string ext = Path.GetExtension(file).ToLowerInvariant();
            if (type == typeof(Object))
                type = ext == ".prefab" ? typeof(GameObject) : ext == ".wav" ? typeof(AudioClip) : ext == ".png" ? typeof(Texture2D) : typeof(TextAsset);
            if (type == typeof(GameObject)) return Prefab(Path.GetFileNameWithoutExtension(file), Encoding.UTF8.GetString(bytes));
            if (type == typeof(AudioClip)) return AudioClip.FromWav(bytes);
            if (type == typeof(Texture2D) || type == typeof(Texture)) return Png(bytes);
            if (type == typeof(Sprite))
            {
                Texture2D tex = Png(bytes);
                return tex == null ? null : Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0.5f, 0.5f));
            }
            if (type == typeof(TextAsset)) return new TextAsset { bytes = bytes };
            return null;
        }

        static GameObject Prefab(string name, string text)
        {
            GameObject go = GameObject.CreateAsset(name);
            foreach (string raw in text.Split('\n'))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                Type t = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(line)).FirstOrDefault(x => x != null);
                if (t == null) throw new InvalidDataException("unknown component type in prefab: " + line);
                go.AddComponent(t);
            }
            return go;
        }

        static Texture2D Png(byte[] b)
        {
            if (b.Length < 24 || b[1] != 'P' || b[2] != 'N' || b[3] != 'G') return null;
            int w = (b[16] << 24) | (b[17] << 16) | (b[18] << 8) | b[19];
            int h = (b[20] << 24) | (b[21] << 16) | (b[22] << 8) | b[23];
            return new Texture2D(w, h);
        }
    }
}

namespace UnityEditor
{
    public static class AssetDatabase
    {
        /// <summary>The asset at an asset path ("Assets/..."), or null.</summary>
        public static UnityEngine.Object LoadAssetAtPath(string assetPath, Type type)
        {
            return UnityEngine.AssetFiles.Load(UnityEngine.AssetFiles.FullPath(assetPath), type);
        }
    }
}
