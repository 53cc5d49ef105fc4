/*
 * Wraps one loaded asset in a weak reference and registers its path on the owning BundleWrap, so
 * the bundle counts as in use until Unload removes the path. AsyncAction gathers every callback
 * waiting on one asynchronous load and fires them once with the result.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Asset不做记录 没有叠加引用
/// </summary>
public class AssetWrap {
    //Asset所属Bundle包引用 1对1
    protected BundleWrap _refBundle;
    //Asset弱引用
    protected WeakReference _refAsset;
    protected string _path = "";
    public AssetWrap(UnityEngine.Object asset, BundleWrap refBundle, string path) {
        _path       = path;
        _refBundle  = refBundle;
        // A weak reference lets the asset be collected, so holding this wrap does not keep the
        // object alive.
        _refAsset   = new WeakReference(asset);
        // BundleWrap.AddAsset uses Dictionary.Add, so wrapping the same path twice on one bundle
        // throws.
        _refBundle.AddAsset(path);
    }

    public BundleWrap GetBundleWrap() {
        return _refBundle;
    }

    public string GetPath() {
        return _path;
    }

    //加载存储
    public UnityEngine.Object GetAsset() {
        // Returns null both after SetRefAssetNull or Unload and after the target has been
        // collected.
        if (_refAsset != null && _refAsset.IsAlive) {
            return _refAsset.Target as UnityEngine.Object;
        }

        return null;
    }

    public void SetRefAssetNull() {
        _refAsset = null;
    }
    //释放Asset
    public void Unload() {
        _refAsset = null;
        if (_refBundle != null) {
            // Removing the path is what lets BundleWrap.IsUnused become true, while
            // SetRefAssetNull alone leaves the path registered.
            _refBundle.RemoveAsset(_path);
            _refBundle = null;
        }
    }
}

public class AsyncAction {
    public Type _type;
    public string _path = "";

    public List<Action<string, UnityEngine.Object>> _callbackList;

    public AsyncAction(string path, Type t, Action<string, UnityEngine.Object> callback) {
        _path = path;
        _type = t;
        _callbackList = new List<Action<string, UnityEngine.Object>>();
        AddAction(callback);
    }

    public void AddAction(Action<string, UnityEngine.Object> callback) {
        _callbackList.Add(callback);
    }

    public void Call(UnityEngine.Object obj) {
        for (int i = 0; i < _callbackList.Count; ++i) {
            try {
                _callbackList[i](_path, obj);
            } catch (Exception ex) {
                LogUtil.E("--- AsyncAction call error, path: {0}\nmsg: {1}, stack: {2}", _path, ex.Message, ex.StackTrace);
            }
        }
        // Clearing after dispatch means a second Call invokes nothing.
        _callbackList.Clear();
    }
}
