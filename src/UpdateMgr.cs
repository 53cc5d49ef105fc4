/*
 * Relays Unity's per-frame and fixed-step callbacks to subscribed handlers, passing each the
 * elapsed seconds. Other code subscribes through the static Instance, which the latest Awake sets.
 */
using UnityEngine;

public class UpdateMgr : MonoBehaviour
{
    private static UpdateMgr _instance;
    public static UpdateMgr Instance
    {
        get { return _instance; }
    }
    void Awake()
    {
        _instance = this;
    }

    void Update()
    {
        // An event with no subscribers is null, so invoking it unchecked would throw.
        if (mUpdateEvent != null)
            mUpdateEvent(Time.deltaTime);
    }

    void FixedUpdate()
    {
        if (mFixedUpdateEvent != null)
            mFixedUpdateEvent(Time.fixedDeltaTime);
    }

    private event DlgUpdate mUpdateEvent;
    private event DlgUpdate mFixedUpdateEvent;
    public void RegUpdate(DlgUpdate du)
    {
        mUpdateEvent += du;
    }
    public void UnregUpdate(DlgUpdate du)
    {
        mUpdateEvent -= du;
    }
    public void RegFixedUpdate(DlgUpdate du)
    {
        mFixedUpdateEvent += du;
    }
    public void UnregFixedUpdate(DlgUpdate du)
    {
        mFixedUpdateEvent -= du;
    }
}
