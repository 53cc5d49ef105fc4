using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs the actions: AddAction starts one, and each frame every running action is updated until it
/// is done, then recycled into the pool.
/// </summary>
public class ActionMgr : MonoBehaviour
{
    private List<BaseAction> mActionList = new List<BaseAction>();

    private static ActionMgr _instance;
    public static ActionMgr Instance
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
    /// Starts the action at once; it is only kept when Start does not throw.
    /// </summary>
    public void AddAction(BaseAction action)
    {
        action.Start();
        mActionList.Add(action);
    }

    private void Update()
    {
        // A copy, since a callback of an action may add another.
        foreach (BaseAction action in mActionList.ToArray())
        {
            action.Update();
            if (action._isDone)
            {
                mActionList.Remove(action);
                action.RcyObject();
            }
        }
    }
}
