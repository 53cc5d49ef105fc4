/*
 * Keeps the active timers under string ids and advances them on every physics step. AddTimer and
 * SetTimeout register timers, and the other methods look them up by id. FixedUpdateAdapter calls
 * each timer with the fixed time step, then removes those whose Call reported the end. Instance is
 * set in Awake, so it stays null until a TimerMgr component has woken.
 */
using System;
using System.Collections.Generic;


using UnityEngine;

public class TimerMgr : MonoBehaviour
{
    private uint mAutoId = 1;
    private Dictionary<string, Timer> mTimerMap = new Dictionary<string, Timer>();

    private HashSet<string> mTempDelMap = new HashSet<string>();

    private static TimerMgr _instance;
    public static TimerMgr Instance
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

    private void FixedUpdate()
    {
        FixedUpdateAdapter(Time.fixedDeltaTime);
    }

    public string AddTimer(int interval, Action cb, int cnt = 0, bool isNow = false)
    {
        // Ids come from a counter starting at 1, so the first timer is "1", the next "2", and each
        // call takes the next number.
        string id = mAutoId.ToString();
        mAutoId++;

        Timer timer = popTimer();
        if(timer != null)
        {
            timer.Restart();
            timer.SetArgs(interval, cb, id, cnt, isNow);
        } else
        {
            timer = new Timer(interval, cb, id, cnt, isNow);
        }

        mTimerMap.Add(id, timer);
        return id;
    }

    public void SetTimerInterval(string id, int interval)
    {
        if(mTimerMap.ContainsKey(id))
        {
            mTimerMap[id].ResetInterval(interval);
        }
    }

    public void Restart(string id)
    {
        if (mTimerMap.ContainsKey(id))
        {
            mTimerMap[id].Restart();
        }
    }

    public string SetTimeout( int interval, Action cb)
    {
        string id = AddTimer(interval, cb);
        // Registered with a count of zero, the timer would repeat forever; marking it timed out
        // makes it fire once and then be removed.
        mTimerMap[id].SetTimeOut(true);
        return id;
    }

    public void Remove(string id)
    {
        if(mTimerMap.ContainsKey(id))
        {
            Timer tmr = mTimerMap[id];
            mTimerMap.Remove(id);

            // Clearing the callback stops a Timer that is still held elsewhere, or still in this
            // tick's copied list, from firing again.
            tmr.Destroy();

            pushTimer(tmr);
        }
    }

    public void RemoveAll()
    {
        foreach (var item in mTimerMap)
        {
            item.Value.Destroy();
            pushTimer(item.Value);
        }
        mTimerMap.Clear();
    }

    public Timer GetTimer(string id)
    {
        Timer tm = null;
        mTimerMap.TryGetValue(id, out tm);
        return tm;
    }

    Timer popTimer()
    {
        return null;
    }

    void pushTimer(Timer tmr)
    {
    }

    private void FixedUpdateAdapter(float dt)
    {
        // A copy, since a callback may add or remove timers.
        foreach(var item in new List<KeyValuePair<string, Timer>>(mTimerMap))
        {
            if(item.Value.Call(dt))
            {
                // Removal is deferred until every timer of this tick has been called.
                mTempDelMap.Add(item.Key);
            }
        }

        if(mTempDelMap.Count > 0)
        {
            // Remove ignores ids that are already gone, such as a timer removed by another
            // callback during the same tick.
            foreach (var id in mTempDelMap)
            {
                Remove(id);
            }
            mTempDelMap.Clear();
        }
    }
}
