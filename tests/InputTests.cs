/*
 * Drives the game's input layer through the host's simulated mouse and touches, and checks the
 * gesture events it reports. Begin builds a camera and a box, starts the game and registers one
 * handler per gesture kind on InputMgr.Instance. Every handler formats its arguments through Log
 * into the shared Got list, so tests compare ordered strings and filter them by kind with Of.
 * Points are screen pixels, and the name after a point is the object reported with it, or '-' when
 * there is none.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class InputTests : LuaTest
{
    // An orthographic main camera at z -10 shows 5 world units above the centre of a 960x540
    // screen: the unit box at the origin covers (453..507, 243..297) on the screen.
    static readonly Vector2 OnBox = new Vector2(480, 270);
    readonly List<string> Got = new List<string>();
    GameObject Box;

    void World()
    {
        // The MainCamera tag is what Camera.main looks up; with this camera the tests expect 'box'
        // for events at OnBox and '-' outside its screen rectangle.
        GameObject cam = new GameObject("camera") { tag = "MainCamera" };
        cam.AddComponent<Camera>().orthographic = true;
        cam.transform.position = new Vector3(0, 0, -10);
        Box = new GameObject("box");
        Box.AddComponent<Renderer>();
    }

    InputMgr Begin()
    {
        World();
        StartGame();
        InputMgr input = InputMgr.Instance;
        input.AddFingerDownMethod((p, s) => Log("down", p, s));
        input.AddFingerUpMethod((p, s) => Log("up", p, s));
        input.AddTapMethod((p, s) => Log("tap", p, s));
        input.AddDoubleTapMethod((p, s) => Log("doubletap", p, s));
        input.AddLongPressMethod((p, s) => Log("longpress", p, s));
        input.AddFingerHoverMethod((p, s, ph) => Log("hover", p, s, ph));
        input.AddFingerMoveMethod((p, s, ph) => Log("move", p, s, ph));
        input.AddFingerStationaryMethod((p, s, ph) => Log("rest", p, s, ph));
        input.AddFirstFingerDragMethod((p, s, d, ph) => Log("drag", p, s, d, ph));
        input.AddTwoFingerDragMethod((p, s, d, ph) => Log("drag2", p, s, d, ph));
        // From the swipe assert below, s0 is the object where the press began, v is the speed in
        // pixels per second rounded to whole numbers, and m is the whole move.
        input.AddSwipeMethod((p, s, s0, v, m) => Log("swipe", p, s, s0 == null ? "-" : s0.name, v.ToString("F0"), m));
        // d is the change in the gap between the two fingers and g is the gap itself; for a twist,
        // d is the step angle and t the running total.
        input.AddPinchMethod((p, s, d, g, ph) => Log("pinch", p, s, d.ToString("F0"), g.ToString("F0"), ph));
        input.AddTwistMethod((p, s, d, t) => Log("twist", p, s, d.ToString("F0"), t.ToString("F0")));
        return input;
    }

    void Log(string kind, Vector2 p, GameObject s, params object[] rest)
    {
        // Vector2 prints with one decimal, so a line reads like 'down (480.0, 270.0) box', with
        // any extra arguments after it.
        Got.Add(string.Join(" ", new object[] { kind, p, s == null ? "-" : s.name }.Concat(rest)));
    }

    /// <summary>
    /// Matching the kind plus a space keeps drag2 lines out of Of("drag") and doubletap lines out
    /// of Of("tap").
    /// </summary>
    string[] Of(string kind) { return Got.Where(g => g.StartsWith(kind + " ")).ToArray(); }

    /// <summary>
    /// Both touches are set before the frame runs, so two-finger gestures see one combined update
    /// per call.
    /// </summary>
    void Fingers(Vector2 a, Vector2 b)
    {
        Host.TouchAt(0, a);
        Host.TouchAt(1, b);
        Host.RunFrames(1);
    }

    [Fact]
    public void ClickGivesDownUpTapAndQuickSecondClickDoubleTapAndMouseHovers()
    {
        Begin();
        Host.Click(OnBox);
        Assert.Equal(new[] { "down (480.0, 270.0) box", "up (480.0, 270.0) box", "tap (480.0, 270.0) box" }, Got);
        Got.Clear();
        Host.Click(new Vector2(600, 400));
        // The second click lands 3 pixels away right after the first, which adds a doubletap at
        // its own point.
        Host.Click(new Vector2(603, 400));
        Assert.Equal(new[] { "tap (600.0, 400.0) -", "tap (603.0, 400.0) -", "doubletap (603.0, 400.0) -" }, Of("tap").Concat(Of("doubletap")));
        // Apart in time, no double tap.
        Host.RunSeconds(0.5f);
        Host.Click(new Vector2(603, 400));
        Assert.Single(Of("doubletap"));

        Got.Clear();
        Host.MouseMove(OnBox);
        Host.RunFrames(1);
        Host.MouseMove(new Vector2(700, 100));
        Host.RunFrames(1);
        // Hover gives Enter over the box and Exit when the pointer leaves, still naming the box.
        Assert.Equal(new[] { "hover (480.0, 270.0) box Enter", "hover (700.0, 100.0) box Exit" }, Got);
    }

    [Fact]
    public void HeldPressIsOneLongPressAndNoTap()
    {
        Begin();
        Host.MouseMove(OnBox);
        Host.MouseDown();
        Host.RunSeconds(FingerGestures.LongPressDuration + 0.5f);
        Host.MouseUp();
        Host.RunFrames(1);
        Assert.Equal(new[] { "longpress (480.0, 270.0) box" }, Of("longpress"));
        Assert.Empty(Of("tap"));
        string[] rest = Of("rest");
        // Only the first and last stationary events are checked, since their count depends on the
        // number of frames held.
        Assert.Equal("rest (480.0, 270.0) box Started", rest[0]);
        Assert.Equal("rest (480.0, 270.0) box Ended", rest.Last());
    }

    [Fact]
    public void MovingPressDragsFromItsObjectAndOnlyAFastOneSwipes()
    {
        Begin();
        Host.MouseMove(OnBox);
        Host.MouseDown();
        Host.RunFrames(1);
        for (int i = 1; i <= 10; i++)
        {
            Host.MouseMove(OnBox + new Vector2(2 * i, 0));
            Host.RunFrames(1);
        }
        Host.RunFrames(2);
        Host.MouseUp();
        Host.RunFrames(1);
        string[] drag = Of("drag");
        // Steps of 2 pixels per frame start the drag at 486 with delta (6, 0), the third step;
        // steps 4 to 10 give 7 updates, and Ended makes 9.
        Assert.Equal("drag (486.0, 270.0) box (6.0, 0.0) Started", drag[0]);
        Assert.Equal("drag (488.0, 270.0) box (2.0, 0.0) Updated", drag[1]);
        Assert.Equal("drag (500.0, 270.0) box (0.0, 0.0) Ended", drag.Last());
        Assert.Equal(9, drag.Length);
        Assert.Equal(new[] { "Started", "Updated", "Ended" }, Of("move").Select(m => m.Split(' ').Last()).Distinct());
        // The two still frames at 500 give a single rest run. A 2-pixel-per-frame move is too slow
        // to swipe, and the moved press gives no tap.
        Assert.Equal(new[] { "rest (500.0, 270.0) box Started", "rest (500.0, 270.0) box Updated", "rest (500.0, 270.0) box Ended" }, Of("rest"));
        Assert.Empty(Of("swipe"));
        Assert.Empty(Of("tap"));

        Host.MouseMove(OnBox);
        Host.MouseDown();
        Host.RunFrames(1);
        for (int i = 1; i <= 5; i++)
        {
            Host.MouseMove(OnBox + new Vector2(40 * i, 0));
            Host.RunFrames(1);
        }
        // The release point is off the box, so the object reads '-' and the box is reported as the
        // start object; 200 / 0.12 rounds to 1667.
        Host.MouseUp();
        Host.RunFrames(1);
        // 200 pixels in the 0.12 s from the press frame to the release frame.
        Assert.Equal(new[] { "swipe (680.0, 270.0) - box 1667 (200.0, 0.0)" }, Of("swipe"));
    }

    [Fact]
    public void TwoFingersPinchTwistAndDragAroundTheirMidpoint()
    {
        Begin();
        // The gaps go 160, 200, 240. The pinch starts on the second call with change 40 and gap
        // 200. The midpoint stays at 480, so no two-finger drag begins.
        Fingers(new Vector2(400, 270), new Vector2(560, 270));
        Fingers(new Vector2(380, 270), new Vector2(580, 270));
        Fingers(new Vector2(360, 270), new Vector2(600, 270));
        Assert.Equal(new[] { "pinch (480.0, 270.0) box 40 200 Started", "pinch (480.0, 270.0) box 40 240 Updated" }, Of("pinch"));
        Assert.Empty(Of("drag2"));
        foreach (float deg in new[] { 10f, 20f })
        {
            // Arms of 120 pixels keep the gap at 240 while the pair turns about OnBox, from 0 to
            // 10 and then 20 degrees.
            Vector2 arm = new Vector2(Mathf.Cos(deg * Mathf.Deg2Rad), Mathf.Sin(deg * Mathf.Deg2Rad)) * 120;
            Fingers(OnBox - arm, OnBox + arm);
        }
        Assert.Equal(new[] { "twist (480.0, 270.0) box 10 10", "twist (480.0, 270.0) box 10 20" }, Of("twist"));
        Vector2 last = new Vector2(Mathf.Cos(20 * Mathf.Deg2Rad), Mathf.Sin(20 * Mathf.Deg2Rad)) * 120;
        // Moving both fingers 30 pixels right shifts the midpoint from 480 to 510. Lifting one
        // finger then ends drag2 with zero delta and ends the pinch at gap 240.
        Fingers(OnBox - last + new Vector2(30, 0), OnBox + last + new Vector2(30, 0));
        Host.TouchUp(1);
        Host.RunFrames(1);
        Assert.Equal(new[] { "drag2 (510.0, 270.0) box (30.0, 0.0) Started", "drag2 (510.0, 270.0) box (0.0, 0.0) Ended" }, Of("drag2"));
        Assert.EndsWith("box 0 240 Ended", Of("pinch").Last());
        Assert.Equal(2, Of("down").Length);
        Assert.Single(Of("up"));
        Assert.Empty(Of("drag"));
        Assert.Empty(Of("tap"));
    }

    [Fact]
    public void DelStopsOneHandlerIgnoredLayersReachNoneAndReleaseStopsAll()
    {
        World();
        StartGame();
        InputMgr input = InputMgr.Instance;
        int a = 0, b = 0;
        InputRoot.TapMethod ta = (p, s) => a++;
        input.AddTapMethod(ta);
        input.AddTapMethod((p, s) => b++);
        input.DelTapMethod(ta);
        Host.Click(OnBox);
        Assert.Equal((0, 1), (a, b));

        // Layer 4 is Unity's Water layer. Once it is ignored, a click on the box reaches no tap
        // handler, but a click on empty screen still does.
        Box.layer = 4;
        input.IgnoreLayers(new[] { "Water" });
        Host.RunSeconds(0.5f);
        Host.Click(OnBox);
        Assert.Equal(1, b);
        Host.RunSeconds(0.5f);
        Host.Click(new Vector2(100, 100));
        Assert.Equal(2, b);

        // After Release, no tap handler runs.
        input.Release();
        Host.RunSeconds(0.5f);
        Host.Click(new Vector2(100, 100));
        Assert.Equal(2, b);
    }

    [Fact]
    public void LuaRegistersAddsAndDeletesTapHandlersAndRegOnTapNeedsAFunction()
    {
        World();
        StartLua("function Main() end");
        // RegOnTap takes a plain Lua function. AddTapMethod takes one wrapped as
        // InputRoot.TapMethod, which DelTapMethod can remove, so n counts only the first click.
        // RegOnTap with no argument raises an error that pcall catches.
        Lua.DoString(@"
            InputMgr.Instance:RegOnTap(function(pos, go) tapx = pos.x; tapbox = go ~= nil end)
            n = 0
            d = InputRoot.TapMethod(function(pos, go) n = n + 1 end)
            InputMgr.Instance:AddTapMethod(d)
            ok, err = pcall(function() InputMgr.Instance:RegOnTap() end)
        ");
        Host.Click(OnBox);
        Lua.DoString("InputMgr.Instance:DelTapMethod(d)");
        Host.RunSeconds(0.5f);
        Host.Click(OnBox);
        Assert.Equal(480.0, Eval("tapx"));
        Assert.Equal(true, Eval("tapbox"));
        Assert.Equal(1L, Eval("n"));
        Assert.Equal(false, Eval("ok"));
        Assert.Contains("no overload", (string)Eval("err"));
    }
}
