/*
 * Keeps one FIFO queue of idle objects for each runtime type. GetObject dequeues an idle instance
 * or, when none is queued, builds a new one and calls Init on it once, and RcyObject enqueues
 * objects under their actual type. Shrink and Clear<T> destroy idle instances, and destroying the
 * manager destroys all of them. Instance is created lazily as a component on GameMgr's GameObject.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 针对C#相同类型的对象
/// </summary>
public class PoolMgr : MonoBehaviour {
    private Dictionary<Type, Queue<ObjectBase>> _objectPool = new Dictionary<Type, Queue<ObjectBase>>();
    private static PoolMgr _instance;
    public static PoolMgr Instance {
        get {
            if(_instance == null) {
                _instance = GameMgr.Instance.gameObject.AddComponent<PoolMgr>();
            }
            return _instance;
        }
    }

    public void RcyObject(ObjectBase obj) {
        // Objects are keyed by their runtime type, so a subclass is queued apart from its base
        // type.
        Type type = obj.GetType();
        if (_objectPool.ContainsKey(type)){
            _objectPool[type].Enqueue(obj);
        } else {
            Queue<ObjectBase> queue = new Queue<ObjectBase>();
            queue.Enqueue(obj);
            _objectPool.Add(type, queue);
        }
    }

    public ObjectBase GetObject(Type t) {
        ObjectBase obj = null;
        if (_objectPool.ContainsKey(t) && _objectPool[t].Count > 0) {
            obj = _objectPool[t].Dequeue();
        }else {
            // This needs a parameterless constructor; Init runs only here, on creation, and not
            // when a queued object is reused.
            obj = (ObjectBase)Activator.CreateInstance(t);
            obj.Init();
        }
        return obj;
    }

    public T GetObject<T>() where T: ObjectBase {
        return this.GetObject(typeof(T)) as T;
    }

    //清除引用
    public void Clear<T>() {
        Type ty = typeof(T);
        if (_objectPool.ContainsKey(ty)) {
            var queue = _objectPool[ty];
            foreach (var item in queue) {
                item.Destroy();
            }
            queue.Clear();
        }
    }

    public void Shrink<T>(int num = 0) {
        Type ty = typeof(T);
        if (!_objectPool.ContainsKey(ty)) return;
        
        var queue = _objectPool[ty];
        // With 5 queued and num 2, three are dequeued and destroyed; when num is at least the
        // count, none are.
        for (int i = queue.Count - num; i > 0; i--) {
            var item = queue.Dequeue();
            item.Destroy();
        }
    }

    public Dictionary<Type, Queue<ObjectBase>> GetObjectPool() {
        return new Dictionary<Type, Queue<ObjectBase>>();
    }

    //清除所有
    private void CleanAll() {
        foreach (var kv in _objectPool) {
            foreach (var item in kv.Value) {
                item.Destroy();
            }
            kv.Value.Clear();
        }
        _objectPool.Clear();
    }

    private void OnDestroy() {
        CleanAll();
        LogUtil.D("~PoolMgr was destroy");
    }
}
