/*
 * Tests the managers and helper components that run once GameMgr has started: timers, per-frame
 * and fixed-step handlers, the object pool, small scene behaviours and property helpers. Each test
 * advances the engine with Host.RunFrames or Host.RunSeconds and checks counters captured in
 * lambdas, so the results depend on simulated time.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class CoreTests : GameTest
{
    [Fact]
    public void TimerMgrFiresCountedTimersTimeoutsAndIgnoresUnknownIds()
    {
        StartGame();
        TimerMgr timers = TimerMgr.Instance;
        int counted = 0, now = 0, timeout = 0, removed = 0, slowed = 0;
        // The third argument limits this timer to three calls. The true on the next timer makes it
        // fire once straight away.
        string countedId = timers.AddTimer(1, () => counted++, 3);
        timers.AddTimer(1, () => now++, 1, true);
        string timeoutId = timers.SetTimeout(1, () => timeout++);
        string removedId = timers.AddTimer(1, () => removed++);
        string slowId = timers.AddTimer(1, () => slowed++);
        // The interval is doubled before any time passes, so this timer has not fired by 1.1 s.
        timers.SetTimerInterval(slowId, 2);
        Assert.Equal(1, now);

        Host.RunSeconds(1.1f);
        Assert.Equal(1, counted);
        Assert.Equal(2, now);
        Assert.Equal(1, timeout);
        Assert.Null(timers.GetTimer(timeoutId));
        Assert.Equal(0, slowed);
        // Removing twice or naming an unknown id has no effect and logs no exception.
        timers.Remove(removedId);
        timers.Remove(removedId);
        timers.Remove("unknown");
        timers.Restart("unknown");
        timers.SetTimerInterval("unknown", 5);

        Host.RunSeconds(0.5f);
        // Restarting at 1.6 s sets the elapsed time back to zero, so 0.7 s later the counted timer
        // still has one call.
        timers.Restart(countedId);
        Host.RunSeconds(0.7f);
        Assert.Equal(1, counted);
        // 4 s holds three more 1-second periods, giving four calls, and the timer is then removed.
        // The slowed timer has seen about 6.3 s at a 2-second interval, so it has two or three
        // calls.
        Host.RunSeconds(4f);
        // Restart also starts the count again: three more calls after the first.
        Assert.Equal(4, counted);
        Assert.Null(timers.GetTimer(countedId));
        Assert.Equal(1, removed);
        Assert.Equal(1, timeout);
        Assert.True(slowed >= 2 && slowed <= 3);

        // A callback may remove a timer and add another.
        int added = 0;
        string otherId = timers.AddTimer(1, () => { });
        // The timeout fires at 1 s, removes the other timer and adds one that fires at 2 s, so 2.1
        // s gives exactly one call.
        timers.SetTimeout(1, () => { timers.Remove(otherId); timers.AddTimer(1, () => added++); });
        Host.RunSeconds(2.1f);
        Assert.Null(timers.GetTimer(otherId));
        Assert.Equal(1, added);
        Assert.DoesNotContain(Logs, l => l.StartsWith("Exception"));
    }

    [Fact]
    public void UpdateMgrCallsHandlersWithDeltasUntilUnregistered()
    {
        StartGame();
        var updates = new List<float>();
        var fixedUpdates = new List<float>();
        DlgUpdate onUpdate = dt => updates.Add(dt);
        DlgUpdate onFixed = dt => fixedUpdates.Add(dt);
        UpdateMgr.Instance.RegUpdate(onUpdate);
        UpdateMgr.Instance.RegFixedUpdate(onFixed);
        Host.RunFrames(3, 0.05f);
        Assert.Equal(new[] { 0.05f, 0.05f, 0.05f }, updates);
        // The fixed handler always gets fixedDeltaTime and runs at least seven times over these
        // 0.15 s of frames.
        Assert.True(fixedUpdates.Count >= 7 && fixedUpdates.TrueForAll(dt => dt == Time.fixedDeltaTime));

        UpdateMgr.Instance.UnregUpdate(onUpdate);
        UpdateMgr.Instance.UnregFixedUpdate(onFixed);
        int u = updates.Count, f = fixedUpdates.Count;
        Host.RunFrames(3);
        Assert.Equal(u, updates.Count);
        Assert.Equal(f, fixedUpdates.Count);
    }

    /// <summary>
    /// Counts the pool's hooks on each instance: Init on creation, Reset on recycle and Destroy on
    /// shrink or clear.
    /// </summary>
    public class Pooled : ObjectBase
    {
        public int inits, resets, destroys;
        public override void Init() { inits++; }
        protected override void Reset() { resets++; }
        public override void Destroy() { destroys++; }
    }

    [Fact]
    public void PoolMgrMakesRecyclesShrinksAndClears()
    {
        GameMgr mgr = StartGame();
        Pooled a = PoolMgr.Instance.GetObject<Pooled>();
        Assert.Same(mgr.gameObject, PoolMgr.Instance.gameObject);
        Assert.Equal(1, a.inits);
        a.RcyObject();
        Assert.Equal(1, a.resets);
        // The untyped getter returns the recycled object without calling Init again.
        Assert.Same(a, PoolMgr.Instance.GetObject(typeof(Pooled)));
        Assert.Equal(1, a.inits);

        var made = new List<Pooled>();
        // a is already out of the pool, so all four objects are new. After recycling them,
        // shrinking to one destroys three.
        for (int i = 0; i < 4; i++) made.Add(PoolMgr.Instance.GetObject<Pooled>());
        made.ForEach(p => p.RcyObject());
        PoolMgr.Instance.Shrink<Pooled>(1);
        Assert.Equal(3, made.FindAll(p => p.destroys == 1).Count);
        Pooled kept = made.Find(p => p.destroys == 0);
        PoolMgr.Instance.Clear<Pooled>();
        Assert.Equal(1, kept.destroys);
        // Clear destroyed the last pooled object, so the next get makes a new one.
        Assert.NotSame(kept, PoolMgr.Instance.GetObject<Pooled>());
    }

    [Fact]
    public void SceneHelpersDestroyRotateAndFollow()
    {
        StartGame();
        var doomed = new GameObject("doomed").AddComponent<AutoDestroy>();
        doomed._destroyTime = 0.5f;
        var spinner = new GameObject("spinner").AddComponent<UIRotation>();
        var rot = new GameObject("rot").AddComponent<RotHelper>();
        Transform turned = new GameObject("turned").transform;
        turned.rotation = Quaternion.Euler(0, 180, 0);
        // The parent faces backwards, so reaching world-space right tests world rather than local
        // rotation.
        rot.transform.SetParent(turned, false);
        var look = new GameObject("look").AddComponent<LookAtTarget>();
        look.target = new GameObject("target").transform;
        look.target.position = new Vector3(0, 0, -10);
        look.from = new GameObject("from").transform;
        look.from.position = new Vector3(0, 0, 5);

        Host.RunFrames(2);
        // A script's bad vector is a Lua error that pcall catches, and the program goes on.
        GameMgr.Instance.luaState.DoString(@"function TryRot(rot)
            local ok, err = pcall(rot.RotToPos, rot, 'abc', 30)
            assert(not ok and err:find('bad argument #2 %(table expected, got string%)'), err)
            assert(not pcall(rot.RotToPos, rot, nil, 30))
        end");
        GameMgr.CallLuaFunction("TryRot", rot);
        // A failed assert inside TryRot would be logged naming it.
        Assert.DoesNotContain(Logs, l => l.Contains("TryRot"));
        rot.RotToPos(new Vector3(10, 0, 0), 30);
        Assert.False(rot.isDone);
        Host.RunFrames(2);
        Assert.False(rot.isDone);
        Host.RunFrames(1);
        // The turn completes on the third frame after the call.
        Assert.True(rot.isDone);
        Assert.True(Vector3.Distance(rot.transform.forward, Vector3.right) < 1e-3f);
        Assert.Equal(new Vector3(0, 0, 5), look.transform.position);
        // The helper moved to from at z 5 and faces the target at z -10, along world back.
        Assert.True(Vector3.Distance(look.transform.forward, Vector3.back) < 1e-3f);
        float z = spinner.transform.localEulerAngles.z;
        // The angle wraps to just below 360 and keeps falling, so the spinner turns in the
        // negative z direction.
        Assert.True(z > 300 && z < 360);
        Host.RunFrames(1);
        Assert.True(spinner.transform.localEulerAngles.z < z);

        Assert.True(doomed != null);
        // The object still exists after the earlier frames, and another 0.5 s passes its 0.5 s
        // destroy time.
        Host.RunSeconds(0.5f);
        Assert.True(doomed == null);
    }

    class WithProps
    {
        public int Value { get { return 7; } }
        public bool Flag { set { } }
        public int WriteOnly { set { } }
    }

    [Fact]
    public void PropertyHelpersReadGettersAndReportChanges()
    {
        var obj = new WithProps();
        Assert.Equal(7, PropertyGetMethod.GetValueNew(typeof(WithProps).GetProperty("Value"), obj));
        // A property with no getter reads as false, whatever its type.
        Assert.Equal(false, PropertyGetMethod.GetValueNew(typeof(WithProps).GetProperty("Flag"), obj));
        Assert.Equal(false, PropertyGetMethod.GetValueNew(typeof(WithProps).GetProperty("WriteOnly"), obj));
        // Exactly one of the three reads logs the Int32 type message.
        Assert.Single(Logs, l => l.Contains("GetGetMethod property type is:Int32"));

        Color32 c = new Color32(1, 2, 3, 4);
        // All four channels are compared, so a change in alpha alone counts and is written to c.
        Assert.False(SetPropertyUtilityExt.SetColor(ref c, new Color32(1, 2, 3, 4)));
        Assert.True(SetPropertyUtilityExt.SetColor(ref c, new Color32(1, 2, 3, 5)));
        Assert.Equal(5, c.a);
        int n = 1;
        Assert.False(SetPropertyUtilityExt.SetStruct(ref n, 1));
        Assert.True(SetPropertyUtilityExt.SetStruct(ref n, 2));
        string s = null;
        // A null value set to null counts as no change, as does a repeated equal string.
        Assert.False(SetPropertyUtilityExt.SetClass(ref s, null));
        Assert.True(SetPropertyUtilityExt.SetClass(ref s, "a"));
        Assert.False(SetPropertyUtilityExt.SetClass(ref s, "a"));
    }
}
