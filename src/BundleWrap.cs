/*
 * Wraps an AssetBundle with a manual retain count, a two-way graph of parent and child bundle
 * names, and the set of asset paths loaded from it. IsUnused is true only when the count, the
 * parents and the assets are all empty, and Unload then frees the bundle.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;

public class BundleWrap {
    private AssetBundle _bundle;
    private int _retainCount;
    private string _name = "";
    //父亲
    //Key:BundleName
    private Dictionary<string, object> _parents = new Dictionary<string, object>();
    //孩子
    //Key:BundleName
    private Dictionary<string, object> _children = new Dictionary<string, object>();
    private Dictionary<string, object> _assetWraps = new Dictionary<string, object>();

    public BundleWrap(string name, AssetBundle bundle)
    {
        _bundle = bundle;
        _name = name;
    }

    public string GetName() {
        return _name;
    }

    public void AddChild(BundleWrap child)
    {
        // AddChild and AddParent call each other, and these checks end the recursion. For example,
        // A.AddChild(B) records B, then calls B.AddParent(A), which records A and calls
        // A.AddChild(B), and that call returns here.
        if(_children.ContainsKey(child._name)) {
            return;
        }
        LogUtil.D("({0}) 添加 子节点 ({1})", this._name, child._name);
        _children.Add(child._name, null);
        child.AddParent(this);
    }

    public void AddParent(BundleWrap parent)
    {
        if (_parents.ContainsKey(parent._name)) {
            return;
        }
        LogUtil.D("({0}) 添加 父节点 ({1})", this._name, parent._name);
        _parents.Add(parent._name, null);
        parent.AddChild(this);
    }

    public void RemoveParent(BundleWrap parent)
    {
        if (!_parents.ContainsKey(parent._name)) {
            return;
        }
        // The local entry is removed before the reciprocal call, so the nested RemoveChild and
        // RemoveParent pair finds nothing and returns early.
        _parents.Remove(parent._name);
        parent.RemoveChild(this);
    }

    public void RemoveChild(BundleWrap child)
    {
        if (!_children.ContainsKey(child._name)) {
            return;
        }
        _children.Remove(child._name);
        child.RemoveParent(this);
    }

    public void Retain()
    {
        _retainCount++;
    }

    public void Release()
    {
        // Release is not checked against zero, and any count other than zero keeps IsUnused false.
        _retainCount--;
    }

    public string[] GetChildren()
    {
        // The three getters return null instead of an empty array, so callers must check for it.
        if (_children.Count == 0) {
            return null;
        }
        return _children.Keys.ToArray();
    }

    public string[] GetParent()
    {
        if (_parents.Count == 0) {
            return null;
        }
        return _parents.Keys.ToArray();
    }

    public string[] GetAsset()
    {
        if (_assetWraps.Count == 0) {
            return null;
        }
        return _assetWraps.Keys.ToArray();
    }

    public void AddAsset(string path)
    {
        _assetWraps.Add(path, null);
    }

    public void RemoveAsset(string path)
    {
        _assetWraps.Remove(path);
    }

    public bool IsUnused() {
        //通过自身的引用计数，或者依赖关系数
        return _retainCount == 0 && _parents.Count == 0 && _assetWraps.Count == 0;
    }

    public int GetRetainCount()
    {
        return _retainCount;
    }

    public UnityEngine.Object LoadAsset(string path, Type t) {
        return _bundle.LoadAsset(path, t);
    }

    public AssetBundleRequest LoadAssetAsync(string path, Type t) {
        return _bundle.LoadAssetAsync(path, t);
    }

    public void Unload() {
        if (_bundle != null) {
            // Unload(true) also destroys objects already loaded from this bundle.
            _bundle.Unload(true);
            LogUtil.D("<color=yellow>释放 bundle:</color>{0}", _name);
            _bundle = null;
        }
    }
}
