using UnityEngine;
using UnityEngine.AI;
using UnityEngine.StandIn;
using Xunit;

public class ActionTests : LuaTest
{
    /// <summary>
    /// OnStart keeps the number of points and the x of the first two, so a straight two-point path
    /// from the origin to (2,0,0) gives n = 2, x1 = 0 and x2 = 2.
    /// </summary>
    const string Callbacks = @"
        starts, stops = 0, 0
        function OnStart(pts) starts = starts + 1; n = #pts; x1 = pts[1].x; x2 = pts[2].x end
        function OnStop() stops = stops + 1 end
        function Main() end";

    /// <summary>
    /// The stop function goes before the start function in SetArgs, and the target is bound with
    /// SetTarget before AddAction starts the action.
    /// </summary>
    SearchToActionExt Walk(GameObject go, Vector3 to, float speed)
    {
        SearchToActionExt action = SearchToActionExt.Create();
        action.SetArgs(to, speed, 0f, Lua.GetFunction("OnStop"), Lua.GetFunction("OnStart"), false);
        action.SetTarget(go);
        ActionMgr.Instance.AddAction(action);
        return action;
    }

    [Fact]
    public void SearchActionWalksToThePointCallsBackOnceAndGoesBackToThePoolReset()
    {
        StartLua(Callbacks);
        GameObject go = new GameObject("walker");
        SearchToActionExt action = Walk(go, new Vector3(2, 0, 0), 10f);
        // OnStart has already run inside AddAction, before any frame, with the path from the
        // walker's origin to the target.
        Assert.Equal(1L, Eval("starts"));
        Assert.Equal(2L, Eval("n"));
        Assert.Equal(0.0, Eval("x1"));
        Assert.Equal(2.0, Eval("x2"));

        // Five frames at speed 10 bring the walker to x = 1, which is 0.2 units a frame, and
        // OnStop has not run yet.
        Host.RunFrames(5);
        Assert.True(Vector3.Distance(new Vector3(1, 0, 0), go.transform.position) < 1e-4f);
        Assert.Equal(0L, Eval("stops"));
        // Six more frames cover the remaining unit at 0.2 a frame. Arrival calls OnStop once and
        // leaves the agent disabled.
        Host.RunFrames(6);
        Assert.Equal(new Vector3(2, 0, 0), go.transform.position);
        Assert.Equal(1L, Eval("stops"));
        Assert.False(go.GetComponent<NavMeshAgent>().enabled);
        // Idle frames after arrival must not call either callback again.
        Host.RunFrames(3);
        Assert.Equal(1L, Eval("starts"));
        Assert.Equal(1L, Eval("stops"));

        // The next Create takes it from the pool, with the defaults back: speed 5 towards zero.
        SearchToActionExt again = SearchToActionExt.Create();
        Assert.Same(action, again);
        again.SetTarget(go);
        ActionMgr.Instance.AddAction(again);
        // The speed is back to the default 5, not the 10 set before, so Create really does reset a
        // pooled action.
        Assert.Equal(5f, go.GetComponent<NavMeshAgent>().speed);
        Host.RunFrames(10);
        // At speed 5 the ten frames move 0.1 a frame, so the walker goes from x = 2 to x = 1
        // toward zero. The stop count stays 1 because the reset action no longer holds OnStop.
        Assert.True(Vector3.Distance(new Vector3(1, 0, 0), go.transform.position) < 1e-4f);
        Assert.Equal(1L, Eval("stops"));
    }

    [Fact]
    public void SearchActionKeepsItsAreaAndStopsWhenNoPathIsFound()
    {
        StartLua(Callbacks);
        GameObject go = new GameObject("walker");
        SearchToActionExt action = SearchToActionExt.Create();
        action.SetArgs(new Vector3(2, 0, 0), 10f, 0f, Lua.GetFunction("OnStop"), null, false);
        action.SetAreaMask("Jump");
        action.SetTarget(go);
        // The area mask reaches the agent when SetTarget binds it, and "Jump" gives 4 here.
        Assert.Equal(4, go.GetComponent<NavMeshAgent>().areaMask);
        // The stand-in's world is all Walkable, so the Jump area has no path.
        ActionMgr.Instance.AddAction(action);
        // With no path, AddAction calls OnStop at once, before any frame has run.
        Assert.Equal(1L, Eval("stops"));
        Host.RunFrames(2);
        Assert.Equal(Vector3.zero, go.transform.position);
        SearchToActionExt again = SearchToActionExt.Create();
        Assert.Same(action, again);
        again.SetTarget(go);
        // The pooled action binds with the default mask 1 again instead of 4.
        Assert.Equal(1, go.GetComponent<NavMeshAgent>().areaMask);
    }

    [Fact]
    public void StopMoveEndsEarlyAndCallsTheStopFunctionOnce()
    {
        StartLua(Callbacks);
        GameObject go = new GameObject("walker");
        SearchToActionExt action = Walk(go, new Vector3(0, 0, 10), 5f);
        // Four frames at speed 5 bring the walker to z = 0.4, at 0.1 a frame.
        Host.RunFrames(4);
        action.StopMove();
        Assert.Equal(1L, Eval("stops"));
        // A second StopMove must not call OnStop again, and the walker stays at z = 0.4 through
        // the following frames.
        action.StopMove();
        Host.RunFrames(5);
        Assert.Equal(1L, Eval("stops"));
        Assert.True(Vector3.Distance(new Vector3(0, 0, 0.4f), go.transform.position) < 1e-4f);
        // Stopping early also sends the action back to the pool.
        Assert.Same(action, SearchToActionExt.Create());
    }

    [Fact]
    public void PathQueriesAddADisabledAgentAndGiveTheStraightPath()
    {
        StartGame();
        GameObject a = new GameObject("a"), b = new GameObject("b"), off = new GameObject("off");
        b.transform.position = new Vector3(1, 0, 1);
        off.SetActive(false);

        // CanSearchToPos adds a NavMeshAgent to an object that has none and leaves it enabled.
        Assert.True(SearchToActionExt.CanSearchToPos(a, new Vector3(3, 0, 0)));
        Assert.True(a.GetComponent<NavMeshAgent>().enabled);
        // The path is straight: the object's own position, then the target. The agent is left
        // disabled, so later frames do not move the object.
        Vector3[] corners = SearchToActionExt.GetPathPointsByPos(b, new Vector3(4, 0, 5));
        Assert.Equal(new[] { new Vector3(1, 0, 1), new Vector3(4, 0, 5) }, corners);
        Assert.False(b.GetComponent<NavMeshAgent>().enabled);
        Host.RunFrames(5);
        Assert.Equal(new Vector3(1, 0, 1), b.transform.position);

        // An inactive object is off the mesh.
        Assert.False(SearchToActionExt.CanSearchToPos(off, Vector3.one));
        Assert.Null(SearchToActionExt.GetPathPointsByPos(off, Vector3.one));
        // Both queries on the inactive object fail, and an error is logged.
        Assert.Contains(Logs, l => l.StartsWith("Error:") && l.Contains("SearchToActionExt 不在寻路区域上"));
    }

    [Fact]
    public void LuaStartsASearchActionThroughActionMgr()
    {
        // Lua passes a plain table as the Vector3 target and a closure as the stop function. An
        // action from New that has no target must make AddAction raise an error; pcall catches it,
        // so noTarget becomes false.
        StartLua(@"
            function Go(go)
                local a = SearchToActionExt.Create()
                a:SetArgs({x = 0, y = 0, z = 1}, 10, 0, function() arrived = true end, nil, false)
                a:SetTarget(go)
                ActionMgr.Instance:AddAction(a)
                noTarget = pcall(function() ActionMgr.Instance:AddAction(SearchToActionExt.New()) end)
            end
            function Main() end");
        GameObject go = new GameObject("walker");
        GameMgr.CallLuaFunction("Go", go);
        Assert.DoesNotContain(Logs, l => l.StartsWith("Error"));
        Assert.Equal(false, Eval("noTarget"));
        // Five frames at 0.2 a frame cover the single unit, yet arrival is still not reported
        // after six frames; it is by frame eleven.
        Host.RunFrames(6);
        Assert.Null(Eval("arrived"));
        Host.RunFrames(5);
        Assert.Equal(true, Eval("arrived"));
        Assert.Equal(new Vector3(0, 0, 1), go.transform.position);
    }
}
