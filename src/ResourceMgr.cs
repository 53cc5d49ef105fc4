using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Loads assets by their asset path ("Assets/Res/..."). Without Const.UseAssetBundle they come from
/// the asset files. With it they come from bundles: an asset is in the bundle named after its folder
/// in lower case ("assets/res/sounds"), a file under AssetBundles/ in the persistent data path, else
/// in the streaming assets; the manifest bundle "AssetBundles" there gives each bundle's direct
/// dependencies, which are loaded with it as its children.
/// </summary>
public class ResourceMgr : MonoBehaviour
{
    private const string BundleFolder = "AssetBundles";

    private AssetBundleManifest mManifest;
    //Key:BundleName
    private Dictionary<string, BundleWrap> mBundles = new Dictionary<string, BundleWrap>();
    //Key:AssetPath
    private Dictionary<string, AssetWrap> mAssets = new Dictionary<string, AssetWrap>();
    private Dictionary<string, AsyncAction> mLoading = new Dictionary<string, AsyncAction>();

    private static ResourceMgr _instance;
    public static ResourceMgr Instance
    {
        get
        {
            return _instance;
        }
    }

    private void Awake()
    {
        _instance = this;
    }

    /// <summary>
    /// The asset at the path as a t, or null when it cannot be loaded.
    /// </summary>
    public UnityEngine.Object LoadAsset(string path, Type t)
    {
        if (!Const.UseAssetBundle)
        {
            return UnityEditor.AssetDatabase.LoadAssetAtPath(path, t);
        }
        AssetWrap aw;
        if (mAssets.TryGetValue(path, out aw) && t.IsInstanceOfType(aw.GetAsset()))
        {
            return aw.GetAsset();
        }
        BundleWrap bw = LoadBundle(BundleName(path));
        if (bw == null)
        {
            return null;
        }
        UnityEngine.Object asset = bw.LoadAsset(path, t);
        KeepAsset(path, asset, bw);
        return asset;
    }

    /// <summary>
    /// Calls back on a later frame with the path and the asset, or null when it cannot be loaded.
    /// Requests for a path that is still loading join that load.
    /// </summary>
    public void LoadAssetAsync(string path, Type t, Action<string, UnityEngine.Object> callback)
    {
        AsyncAction action;
        if (mLoading.TryGetValue(path, out action))
        {
            action.AddAction(callback);
            return;
        }
        action = new AsyncAction(path, t, callback);
        mLoading.Add(path, action);
        StartCoroutine(LoadAsync(action));
    }

    private IEnumerator LoadAsync(AsyncAction action)
    {
        UnityEngine.Object asset = null;
        BundleWrap bw = Const.UseAssetBundle ? LoadBundle(BundleName(action._path)) : null;
        if (bw != null)
        {
            // Retained so that no unloading takes the bundle while the request runs.
            bw.Retain();
            AssetBundleRequest request = bw.LoadAssetAsync(action._path, action._type);
            yield return request;
            bw.Release();
            asset = request.asset;
            KeepAsset(action._path, asset, bw);
        }
        else
        {
            yield return null;
            if (!Const.UseAssetBundle)
            {
                asset = LoadAsset(action._path, action._type);
            }
        }
        mLoading.Remove(action._path);
        action.Call(asset);
    }

    /// <summary>
    /// Keeps the asset alive as long as the object: it is recorded, with its path, on the object's
    /// GameObjectTracker.
    /// </summary>
    public void AddReferenceToGameObject(GameObject go, UnityEngine.Object asset, string path)
    {
        GameObjectTracker tracker = go.GetComponent<GameObjectTracker>();
        if (tracker == null)
        {
            tracker = go.AddComponent<GameObjectTracker>();
        }
        tracker.AddReferenceAsset(asset);
        tracker.AddReferenceAssetPath(path);
    }

    /// <summary>
    /// Forgets the bundle asset at the path. Its bundle is unloaded, with the assets it gave, once
    /// nothing uses it, and so in turn are the bundles it depends on.
    /// </summary>
    public void UnloadAsset(string path)
    {
        AssetWrap aw;
        if (!mAssets.TryGetValue(path, out aw))
        {
            return;
        }
        mAssets.Remove(path);
        BundleWrap bw = aw.GetBundleWrap();
        aw.Unload();
        UnloadIfUnused(bw);
    }

    private void KeepAsset(string path, UnityEngine.Object asset, BundleWrap bw)
    {
        if (asset == null)
        {
            UnloadIfUnused(bw);
            return;
        }
        AssetWrap old;
        if (mAssets.TryGetValue(path, out old))
        {
            old.Unload();
        }
        mAssets[path] = new AssetWrap(asset, bw, path);
    }

    private void UnloadIfUnused(BundleWrap bw)
    {
        if (!bw.IsUnused())
        {
            return;
        }
        mBundles.Remove(bw.GetName());
        bw.Unload();
        string[] children = bw.GetChildren();
        if (children == null)
        {
            return;
        }
        foreach (string name in children)
        {
            BundleWrap child;
            if (mBundles.TryGetValue(name, out child))
            {
                bw.RemoveChild(child);
                UnloadIfUnused(child);
            }
        }
    }

    private BundleWrap LoadBundle(string name)
    {
        BundleWrap bw;
        if (mBundles.TryGetValue(name, out bw))
        {
            return bw;
        }
        AssetBundle bundle = AssetBundle.LoadFromFile(BundlePath(name));
        if (bundle == null)
        {
            return null;
        }
        bw = new BundleWrap(name, bundle);
        mBundles.Add(name, bw);
        if (mManifest == null)
        {
            AssetBundle manifestBundle = AssetBundle.LoadFromFile(BundlePath(BundleFolder));
            if (manifestBundle == null)
            {
                return bw;
            }
            mManifest = (AssetBundleManifest)manifestBundle.LoadAsset("AssetBundleManifest", typeof(AssetBundleManifest));
            if (mManifest == null)
            {
                return bw;
            }
        }
        foreach (string dep in mManifest.GetDirectDependencies(name))
        {
            BundleWrap child = LoadBundle(dep);
            if (child != null)
            {
                bw.AddChild(child);
            }
        }
        return bw;
    }

    private static string BundleName(string path)
    {
        return Path.GetDirectoryName(path).Replace('\\', '/').ToLowerInvariant();
    }

    private static string BundlePath(string name)
    {
        string file = Path.Combine(Application.persistentDataPath, BundleFolder, name);
        return File.Exists(file) ? file : Path.Combine(Application.streamingAssetsPath, BundleFolder, name);
    }
}
