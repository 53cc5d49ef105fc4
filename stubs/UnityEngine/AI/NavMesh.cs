// Stand-in for the engine's navigation (UnityEngine.AI): a flat world with no obstacles, all of it
// the built-in area "Walkable" (index 0). A path is the straight line from the agent to the
// destination; an enabled, unstopped agent with a path moves along it at its speed each frame
// until it is within its stopping distance. Turning, acceleration, radius, height and avoidance
// are kept as plain state.
using System;

namespace UnityEngine.AI
{
    public enum NavMeshPathStatus { PathComplete = 0, PathPartial = 1, PathInvalid = 2 }

    public enum ObstacleAvoidanceType { NoObstacleAvoidance = 0 }

    public static class NavMesh
    {
        static readonly string[] sAreas = { "Walkable", "Not Walkable", "Jump" };

        /// <summary>The index of a built-in area, -1 for an unknown name.</summary>
        public static int GetAreaFromName(string areaName) { return Array.IndexOf(sAreas, areaName); }
    }

    public sealed class NavMeshPath
    {
        internal Vector3[] mCorners = new Vector3[0];
        internal NavMeshPathStatus mStatus = NavMeshPathStatus.PathInvalid;

        public Vector3[] corners { get { return (Vector3[])mCorners.Clone(); } }
        public void ClearCorners()
        {
            mCorners = new Vector3[0];
            mStatus = NavMeshPathStatus.PathInvalid;
        }
    }

    public sealed class NavMeshAgent : Behaviour
    {
        readonly NavMeshPath mPath = new NavMeshPath();
        Vector3 mDestination;
        bool mHasPath;

        public float radius = 0.5f;
        public float height = 2f;
        public ObstacleAvoidanceType obstacleAvoidanceType;
        public float speed = 3.5f;
        public float angularSpeed = 120f;
        public float acceleration = 8f;
        public float stoppingDistance;
        public int areaMask = -1;
        public bool isStopped;

        /// <summary>The whole world is mesh: true while the agent is enabled on an active object.</summary>
        public bool isOnNavMesh { get { return isActiveAndEnabled; } }
        public bool pathPending { get { return false; } }
        public NavMeshPathStatus pathStatus { get { return mHasPath ? mPath.mStatus : NavMeshPathStatus.PathInvalid; } }
        public float remainingDistance { get { return mHasPath ? Vector3.Distance(transform.position, mDestination) : 0f; } }

        /// <summary>A straight path to target; false (and an invalid path) off the mesh or when the area mask excludes Walkable.</summary>
        public bool CalculatePath(Vector3 targetPosition, NavMeshPath path)
        {
            path.ClearCorners();
            if (!isOnNavMesh || (areaMask & 1) == 0) return false;
            path.mCorners = new[] { transform.position, targetPosition };
            path.mStatus = NavMeshPathStatus.PathComplete;
            return true;
        }

        public bool SetDestination(Vector3 target)
        {
            mHasPath = CalculatePath(target, mPath);
            mDestination = target;
            return mHasPath;
        }

        // Enabling puts the agent on the mesh afresh: no path, not stopped.
        void OnEnable()
        {
            mHasPath = false;
            isStopped = false;
        }

        void Update()
        {
            if (!mHasPath || isStopped) return;
            float left = remainingDistance;
            if (left <= stoppingDistance) return;
            transform.position = Vector3.MoveTowards(transform.position, mDestination, speed * Time.deltaTime);
        }
    }
}
