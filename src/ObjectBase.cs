/// <summary>
/// Pooled object base in which RcyObject first runs Reset and then returns the instance to PoolMgr.
/// </summary>
public abstract class ObjectBase : MyObjectTracker
{
    public virtual void Init(){}
    protected virtual void Reset(){}
    public virtual void RcyObject()
    {
        Reset();
        PoolMgr.Instance.RcyObject(this);
    }
    public virtual void Destroy(){}
}
