using UnityEngine;
using LuaInterface;
using UnityEngine.AI;

/// <summary>
/// Pooled action that drives a NavMeshAgent on the target toward _pos; done once the agent is
/// within stoppingDistance, the path turns partial or no path is found.
/// </summary>
public class SearchToActionExt : BaseAction
{
    /// <summary> 自动寻路目的地坐标 </summary>
    private Vector3 _pos;
    /// <summary> 速度 </summary>
    private float _speed = 5f;
    /// <summary> 寻路角速度 </summary>
    private float _angularSpeed = 500f;
    /// <summary> 寻路加速度 </summary>
    private float _acceleration = 50f;
    /// <summary> 停止寻路的距离 </summary>
    private float _stoppingDistance = 0.0f;
    private NavMeshAgent _navAgent;
    private NavMeshPath _navPath;
    /// <summary> 需要寻路区域 </summary>
    private string _areaMask = "Walkable";
    /// <summary> 开始寻路回调方法 </summary>
    private LuaFunction mOnStartFn = null;
    /// <summary>
    /// Instances come from the pool, so Reset must restore every field a later SetArgs or SetTarget
    /// does not overwrite.
    /// </summary>
    public static SearchToActionExt Create()
    {
        return PoolMgr.Instance.GetObject<SearchToActionExt>();
    }
    /// <summary>
		/// 设置参数
		/// </summary>
    /// <param name="pos">目的地坐标</param>
    /// <param name="speed">移动速度</param>
    /// <param name="stoppingDistance">停止寻路距离</param>
    public void SetArgs(Vector3 pos, float speed, float stoppingDistance,
        LuaFunction stopCallBackFunc, LuaFunction startMoveCallBackFunc, bool needSmooth)
    {

        // Call before SetTarget: SetTarget copies speed and stopping distance into the agent, so
        // values set afterwards do not reach it; needSmooth is ignored.
        this._pos = pos; 
        this._speed = speed;
        this._stoppingDistance = stoppingDistance;
        this.mOnStopFn = stopCallBackFunc;
        this.mOnStartFn = startMoveCallBackFunc;
    }

    /// <summary>
    /// 设置寻路层级
    /// </summary>
    public void SetAreaMask(string layer)
    {
        _areaMask = layer;
        if (_navAgent != null)
        {
            // Area mask is a bit set, so area index 3 gives mask 1 << 3 = 8. A later SetTarget
            // applies the same area.
            _navAgent.areaMask = 1 << NavMesh.GetAreaFromName(layer);
        }
    }

    public SearchToActionExt()
    {
        _isSingle = true;
    }
    public SearchToActionExt(string layerMask)
    {

    }

    /// <summary>
    /// Leaves the agent enabled and may add an agent to go as a side effect.
    /// </summary>
    public static bool CanSearchToPos(GameObject go, Vector3 pos)
    {
        bool bCanSearch = false;

        NavMeshAgent nav = go.GetComponent<NavMeshAgent>();

        if (nav == null)
        {
            // Added disabled so the agent does not act before the on-mesh check.
            nav = go.AddComponent<NavMeshAgent>();
            nav.enabled = false;
        }

        nav.enabled = true;
        if (nav.isOnNavMesh)
        {
            NavMeshPath navPath = new NavMeshPath();
            // True only when a path is found; a partial path can still return true.
            bCanSearch = nav.CalculatePath(pos, navPath);
        }
        else
        {
            bCanSearch = false;
        }

        return bCanSearch;
    }

    /// <summary>
    /// 获取路径点坐标集合
    /// </summary>
    public Vector3[] GetPathPoints()
    {
        // Always returns null.
        return null;
    }
    /// <summary>
    /// 根据目标坐标，获取当前对象到目标坐标点的路径点集合
    /// </summary>
    public static Vector3[] GetPathPointsByPos(GameObject go, Vector3 pos)
    {
        var navAgent = go.GetComponent<NavMeshAgent>();
        if (navAgent == null)
        {
            navAgent = go.AddComponent<NavMeshAgent>();
            navAgent.enabled = false;
        }
        // isOnNavMesh is only meaningful while the agent is enabled.
        navAgent.enabled = true;
        if (!navAgent.isOnNavMesh)
        {
            LogUtil.E("--- SearchToActionExt 不在寻路区域上");
            navAgent.enabled = false;
            return null;
        }

        var navPath = new NavMeshPath();
        // SetDestination starts movement, so the agent is stopped and disabled right after to
        // leave the object in place.
        navAgent.SetDestination(pos);
        navAgent.CalculatePath(pos, navPath);
        // 暂停寻路动作
        navAgent.isStopped = true;
        navAgent.enabled = false;
        // Returns an empty array when no path was found.
        return navPath.corners;
    }
    /// <summary>
    /// 动作开始
    /// </summary>
    public override void Start()
    {
        MoveToPos(_pos);
    }
    /// <summary>
    /// 开始寻路
    /// </summary>
    /// <param name="pos">目的地坐标</param>
    private void MoveToPos(Vector3 pos)
    {
        // Off the mesh this logs, and with no path found the action stops once it has started.
        _navAgent.enabled = true;
        if (!_navAgent.isOnNavMesh)
        {
            LogUtil.E("--- _navAgent.isOnNavMesh is false");
        }
        _navAgent.SetDestination(pos);
        // Requires SetTarget with a non-null target first, since _navAgent and _navPath are
        // created there.
        bool found = _navAgent.CalculatePath(pos, _navPath);
        Vector3[] points = _navPath.corners;
        //创建寻路路线
        OnStartMove(points);
        // Set after the start callback so Update only begins checking once movement has started.
        _isDone = false;
        if (!found)
            StopMove();
}
    /// <summary>
    /// 停止寻路,关闭寻路组件
    /// </summary>
    public void StopMove()
    {
        if (_navAgent.enabled)
        {
            if (_navAgent.isOnNavMesh)
            {
                _navAgent.isStopped = true;
            }
            _navAgent.enabled = false;
        }
        // Done even when the agent was already disabled, so a repeated call is harmless.
        _isDone = true;
        if (mOnStopFn != null)
        {
            mOnStopFn.Call();
            // Cleared after the call so the stop callback fires at most once per use.
            mOnStopFn = null;
        }
    }
    private void OnStartMove(Vector3[] points)
    {
        if (mOnStartFn != null)
        {
            mOnStartFn.Call<Vector3[]>(points);
            // Fires at most once; points are the corners of the path just calculated.
            mOnStartFn = null;
        }
    }
    ///<summary>
    ///设置目标对象
    ///</summary>
    public override void SetTarget(GameObject target)
    {
        base.SetTarget(target);
        //处理
        if (target == null)
        {
            return;
        }
        // Uses the field _target set by base.SetTarget rather than the parameter.
        _navAgent = _target.GetComponent<NavMeshAgent>();
        //判断 该脚本是否为空  空就添加  然后关闭
        if (_navAgent == null)
        {
            _navAgent = _target.AddComponent<NavMeshAgent>();
            //关闭寻路 相关组件（NavMeshAgent）
            _navAgent.enabled = false;
        }
        //寻路路径

        if (_navPath == null)
        {
            _navPath = new NavMeshPath();
        }

        _navAgent.radius = 0.3f;
        _navAgent.height = 1.2f;
        _navAgent.obstacleAvoidanceType = ObstacleAvoidanceType.NoObstacleAvoidance;
        _navAgent.speed = _speed;
        _navAgent.angularSpeed = _angularSpeed;
        _navAgent.acceleration = _acceleration;
        _navAgent.stoppingDistance = _stoppingDistance;
        //寻路区域
		int area = NavMesh.GetAreaFromName(_areaMask);
		_navAgent.areaMask = Utils.BitLshift(1, area);
    }
    ///<summary>
    ///update
    ///</summary>
    public override void Update()
    {
        if (_isDone)
            return;
        // A partial path stops the action, then the following check returns because the status is
        // not complete.
        if (_navAgent.pathStatus == NavMeshPathStatus.PathPartial)
        {
            StopMove();
        }
        if (_navAgent.pathStatus != NavMeshPathStatus.PathComplete)
        {
            return;
        }
        else if (_navAgent.pathPending)
        {
            return;
        }
        else if (_navAgent.remainingDistance <= _navAgent.stoppingDistance)
        {
            StopMove();
        }
    }
    public override string ToString()
    {
        return "SearchToActionExt";
    }
    public override void Destroy()
    {
        base.Destroy();
    }
    protected override void Reset()
    {
        _pos = Vector3.zero;
        _speed = 5f;
        _angularSpeed = 500f;
        _acceleration = 50f;
        _stoppingDistance = 0f;
        _areaMask = "Walkable";
        if (_navPath != null)
            _navPath.ClearCorners();
        // The agent stays on the GameObject; only the reference is dropped.
        _navAgent = null;
        mOnStartFn = null;
        base.Reset();
    }
}
