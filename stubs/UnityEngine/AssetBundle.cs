// Stand-in for the engine's asset bundles: AssetBundle, AssetBundleManifest, AssetBundleRequest.
// A bundle is a text file; blank lines and lines starting with '#' are skipped, every other line is
//   Assets/Res/Sounds/a.wav      an asset the bundle holds, by its asset path: LoadAsset reads it from
//                                that file under the game folder, in the formats of Assets.cs
//   <bundle>: <bundle> ...       in the manifest bundle, a bundle and the bundles it depends on
//                                directly: LoadAsset("AssetBundleManifest", typeof(AssetBundleManifest))
// The manifest bundle is named after its folder, as the engine names it after the build's output
// folder; it holds its manifest even when no bundle has dependencies.
// A file is open as one bundle at a time: LoadFromFile logs an error and gives null for a file that
// is missing or already loaded. The assets a bundle gives are its own objects, the same for the same
// path and type; Unload(true) destroys them. LoadAssetAsync's request is done on the next frame.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        static readonly HashSet<string> sOpen = new HashSet<string>();
        string mFile;
        readonly List<string> mAssets = new List<string>();
        readonly Dictionary<string, string[]> mDeps = new Dictionary<string, string[]>();
        readonly Dictionary<(string, Type), Object> mLoaded = new Dictionary<(string, Type), Object>();

        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path))
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }
            path = Path.GetFullPath(path);
            if (!sOpen.Add(path))
            {
                Debug.LogError("The AssetBundle '" + path + "' can't be loaded because another AssetBundle with the same files is already loaded.");
                return null;
            }
            AssetBundle bundle = new AssetBundle { mFile = path, name = Path.GetFileName(path) };
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                int colon = line.IndexOf(':');
                if (colon < 0) bundle.mAssets.Add(line);
                else bundle.mDeps[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Split(' ', StringSplitOptions.RemoveEmptyEntries);
            }
            return bundle;
        }

        public Object LoadAsset(string name, Type type)
        {
            if (mFile == null) return null;
            if (type == typeof(AssetBundleManifest))
                return name == "AssetBundleManifest" && (mDeps.Count > 0 || this.name == Path.GetFileName(Path.GetDirectoryName(mFile)))
                    ? new AssetBundleManifest { mDeps = mDeps } : null;
            string asset = mAssets.FirstOrDefault(a => string.Equals(a, name, StringComparison.OrdinalIgnoreCase));
            if (asset == null) return null;
            Object o;
            if (!mLoaded.TryGetValue((asset, type), out o))
            {
                o = AssetFiles.ReadAsset(AssetFiles.FullPath(asset), type);
                if (o != null) mLoaded[(asset, type)] = o;
            }
            return o;
        }

        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            return new AssetBundleRequest { asset = LoadAsset(name, type) };
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (mFile == null) return;
            sOpen.Remove(mFile);
            mFile = null;
            if (unloadAllLoadedObjects) foreach (Object o in mLoaded.Values) DestroyImmediate(o);
            mLoaded.Clear();
            DestroyImmediate(this);
        }
    }

    public class AssetBundleManifest : Object
    {
        internal Dictionary<string, string[]> mDeps;

        public string[] GetDirectDependencies(string assetBundleName)
        {
            string[] deps;
            return mDeps.TryGetValue(assetBundleName, out deps) ? (string[])deps.Clone() : new string[0];
        }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }
}
