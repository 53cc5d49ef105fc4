/*
 * Checks the native platform layer that GameMgr adds for the current platform, along with its Lua
 * callbacks. Recorder's Rec appends each callback to got as 'msg|ok', so tests count and compare
 * entries. The PC layer answers in a later frame, and the mobile layers answer an unregistered
 * name with failure at once. Persistent callbacks stay registered until cancelled. The last test
 * reaches the same layer and helpers from Lua through the wraps.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using LuaInterface;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class PlatformTests : LuaTest
{
    const string Recorder = @"
        got = {}
        function Rec(msg, ok) got[#got + 1] = tostring(msg) .. '|' .. tostring(ok) end
        function Main() end";

    LuaFunction Rec { get { return Lua.GetFunction("Rec"); } }

    [Fact]
    public void PcAnswersAFrameLaterOpensUrlsAndLeavesUnknownNamesPending()
    {
        StartLua(Recorder);
        PlatformPc pc = GameMgr.Instance.GetComponent<PlatformPc>();
        // HideSplash answers a frame later with '{}' and true.
        pc.CallNativeFunc(Rec, "HideSplash");
        Assert.Equal(0L, Eval("#got"));
        Host.RunFrames(1);
        Assert.Equal("{}|true", Eval("got[1]"));

        // Only OpenUrl opens anything; ProgressTips and SetProgress add nothing to OpenedUrls.
        pc.CallNativeFunc(null, "OpenUrl", "https://example.org/a");
        pc.CallNativeFunc(null, "ProgressTips", "{\"tip\":\"a\"}");
        pc.CallNativeFunc(null, "SetProgress", "{\"p\":5}");
        Assert.Equal(new[] { "https://example.org/a" }, Host.OpenedUrls);

        // An unknown name logs an error and stays pending. A later OnNativeCall with that name
        // delivers its msg with true.
        pc.CallNativeFunc(Rec, "NoSuchFunc");
        Assert.Contains("Error: --- pc 没有找到实现方法, funcName:NoSuchFunc", Logs);
        pc.CallNativeFunc(Rec, "HideSplash");
        // The cancelled HideSplash never answers, so got still holds one entry three frames later.
        pc.CancelFunc("HideSplash");
        Host.RunFrames(3);
        Assert.Equal(1L, Eval("#got"));
        pc.OnNativeCall("{\"func\":\"NoSuchFunc\",\"msg\":\"late\"}");
        Assert.Equal("late|true", Eval("got[2]"));
    }

    [Fact]
    public void PersistentCallbackGetsEveryCallUntilCancelled()
    {
        StartLua(Recorder);
        PlatformPc pc = GameMgr.Instance.GetComponent<PlatformPc>();
        // Persistent calls pass no ok, so it shows as nil. The Other name, and the call after
        // CancelPersistFunc, reach nothing.
        pc.RegPersistFunc(Rec, "Push");
        pc.OnNativePersistCall("{\"func\":\"Push\",\"msg\":\"a\"}");
        pc.OnNativePersistCall("{\"func\":\"Other\",\"msg\":\"x\"}");
        pc.OnNativePersistCall("{\"func\":\"Push\",\"msg\":\"b\"}");
        pc.CancelPersistFunc("Push");
        pc.OnNativePersistCall("{\"func\":\"Push\",\"msg\":\"c\"}");
        Assert.Equal(2L, Eval("#got"));
        Assert.Equal("a|nil", Eval("got[1]"));
        Assert.Equal("b|nil", Eval("got[2]"));
    }

    [Theory]
    [InlineData(RuntimePlatform.IPhonePlayer, typeof(PlatformIos))]
    [InlineData(RuntimePlatform.Android, typeof(PlatformAndroid))]
    public void MobileLayerAnswersAnUnregisteredNameWithFailureAtOnce(RuntimePlatform platform, Type layer)
    {
        // The platform set before the start decides which layer GameMgr adds.
        Host.SetPlatform(platform);
        StartLua(Recorder);
        PlatformBase p = GameMgr.Instance.GetComponent<PlatformBase>();
        Assert.IsType(layer, p);
        p.CallNativeFunc(Rec, "Login", "{\"a\":1}");
        Assert.StartsWith("NativeCallErr, funcName:Login error:", (string)Eval("got[1]"));
        Assert.EndsWith("|false", (string)Eval("got[1]"));
    }

    [Fact]
    public void IosSendsAnEmptyMessageAsEmptyJson()
    {
        Host.SetPlatform(RuntimePlatform.IPhonePlayer);
        StartGame();
        PlatformIos ios = GameMgr.Instance.GetComponent<PlatformIos>();
        // Reflection adds an Echo handler to the private table so the passed message can be seen:
        // an omitted or null message goes out as '{}'.
        var handlers = (Dictionary<string, Action<string, string>>)typeof(PlatformIos)
            .GetField("mFuncDict", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ios);
        var sent = new List<string>();
        handlers["Echo"] = (msg, name) => sent.Add(name + ":" + msg);
        ios.CallNativeFunc(null, "Echo");
        ios.CallNativeFunc(null, "Echo", null);
        ios.CallNativeFunc(null, "Echo", "{\"k\":2}");
        Assert.Equal(new[] { "Echo:{}", "Echo:{}", "Echo:{\"k\":2}" }, sent);
    }

    [Fact]
    public void LuaCallsThePlatformLayerAndTheHelpersThroughTheWraps()
    {
        // From Lua, OnNativeCall is nil and the answer arrives only after a frame. ReportCustomExp
        // records a report typed Unknown, and VersionCompare('1.2.9', '1.2.10') returns true.
        StartLua(@"
            function Run(p, bugly)
                noNative = p.OnNativeCall == nil
                p:CallNativeFunc(function(msg, ok) answer = msg .. tostring(ok) end, 'HideSplash')
                bugly:ReportCustomExp('title', 'reason', 'stack')
                later = Utils.VersionCompare('1.2.9', '1.2.10')
                missing = Utils.GetBytes('none.bin')
            end
            function Main() end");
        GameMgr.CallLuaFunction("Run", GameMgr.Instance.GetComponent<PlatformPc>(), GameMgr.Instance.GetComponent<BuglyMgr>());
        Assert.DoesNotContain(Logs, l => l.StartsWith("Error"));
        Assert.Equal(true, Eval("noNative"));
        Assert.Null(Eval("answer"));
        Host.RunFrames(1);
        Assert.Equal("{}true", Eval("answer"));
        Assert.Equal(new[] { "Unknown", "title", "reason", "stack" }, BuglyReports.Reports[BuglyReports.Reports.Count - 1]);
        Assert.Equal(true, Eval("later"));
        Assert.Null(Eval("missing"));
    }
}
