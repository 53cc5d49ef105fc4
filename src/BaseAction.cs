using LuaInterface;
using UnityEngine;

/// <summary>
/// A pooled action on one target GameObject. ActionMgr calls Start once and Update each frame until
/// _isDone is set, then recycles it: Reset runs and the action goes back to the pool.
/// </summary>
public abstract class BaseAction : ObjectBase
{
    protected bool _isSingle;
    /// <summary> 动作是否结束 </summary>
    protected internal bool _isDone;
    /// <summary> 目标对象 </summary>
    protected GameObject _target;
    /// <summary> 结束回调方法 </summary>
    protected LuaFunction mOnStopFn = null;

    public virtual void SetTarget(GameObject target)
    {
        _target = target;
    }
    public abstract void Start();
    public abstract void Update();
    protected override void Reset()
    {
        _isDone = false;
        _target = null;
        mOnStopFn = null;
    }
}
