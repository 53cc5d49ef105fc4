/*
 * Component that keeps strong references to assets and to their paths for as long as its
 * GameObject lives, and clears both lists when it is destroyed.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameObjectTracker : MyMonoTracker
{
    /// <summary>
    /// Objects in this list stay reachable while the component exists.
    /// </summary>
    public List<UnityEngine.Object> referenceAssets = new List<UnityEngine.Object>();
    public List<string> referencePaths = new List<string>();

    void Start()
    {
        
    }

    public void OnDestroy() {
        Clear();
    }

    public void AddReferenceAsset(UnityEngine.Object assetObject) {
        referenceAssets.Add(assetObject);
    }

    public void AddReferenceAssets(List<UnityEngine.Object> assetObjects) {
        referenceAssets.AddRange(assetObjects);
    }

    public void AddReferenceAssetPath(string path) {
        // Only the paths list is recreated when it is null. The assets list gets no such check, so
        // its add methods and Clear assume it is set.
        if (referencePaths == null) {
            referencePaths = new List<string>();
        }
        referencePaths.Add(path);
    }

    public void AddReferenceAssetPaths(List<string> paths) {
        if (referencePaths == null) {
            referencePaths = new List<string>();
        }
        referencePaths.AddRange(paths);
    }

    public void Clear() {
        referenceAssets.Clear();
        if (referencePaths != null) {
            referencePaths.Clear();
        }
    }
}
