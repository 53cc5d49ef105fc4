/*
 * A repeating countdown driven by the elapsed time passed to Call, which fires the callback each
 * time the accumulated time reaches the interval. A positive count ends it after that many
 * firings; otherwise it repeats until something marks it timed out.
 */
using System;

public class Timer
{
    string mId;
    float mTotalTime;
    int mTotalCnt;
    Action mCallback;
    int mCallCnt;
    float mCurrTime;
    bool mIsTimeout;

    public Timer(int interval, Action cb, string id, int cnt, bool isNow = false)
    {
        this.mId = id;
        this.mTotalTime = interval;
        this.mTotalCnt = cnt;
        this.mCallback = cb;
        this.mIsTimeout = false;
        if(isNow)
        {
            cb();
        }
    }

    public bool Call(float dt)
    {
        mCurrTime += dt;
        if(mCurrTime >= mTotalTime)
        {
            // Overshoot is dropped: with interval 1 and dt 0.6, firings come at 1.2 and 2.4
            // seconds elapsed.
            mCurrTime = 0; 
            if(mCallback != null)
            {
                mCallback();
            }
            if (mTotalCnt > 0)
            {
                mCallCnt++;
                if(mCallCnt == mTotalCnt)
                {
                    mIsTimeout = true;
                }
            }
            // A timer flagged beforehand by SetTimeOut returns true after its first firing, so the
            // manager removes it, and the cleared callback cannot run again.
            if(mIsTimeout)
            {
                mCallback = null;
            }
            return mIsTimeout;
        }
        return false;
    }

    public void ResetInterval(int interval)
    {
        mTotalTime = interval;
    }

    public void SetArgs(int interval, Action cb, string id, int cnt, bool isNow = false)
    {
        this.mId = id;
        this.mTotalTime = interval;
        this.mTotalCnt = cnt;
        this.mCallback = cb;

        if(isNow)
        {
            cb();
        }
    }

    public void Restart()
    {
        mCurrTime = 0;
        mCallCnt = 0;
        mIsTimeout = false;
    }

    public void SetTimeOut(bool isTimeout)
    {
        mIsTimeout = isTimeout;
    }

    public void Destroy()
    {
        this.mCallback = null;
    }
}
