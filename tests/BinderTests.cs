/*
 * Tests the Lua binding layer. It checks that registration leaves the Lua stack empty and makes
 * every generated Wrap class reachable by its dotted name. It checks that delegate constructors
 * call their Lua functions, passing an optional self. It also checks that preloaded and name-only
 * types reach Lua with their class metatable.
 */
using System;
using System.Linq;
using System.Reflection;
using LuaInterface;
using UnityEngine;
using UnityEngine.Events;
using Xunit;

public class BinderTests : LuaTest
{
    [Fact]
    public void BindLogsItsCostKeepsTheStackAndEveryWrapIsReachableByName()
    {
        StartLua("function Main() end");
        Assert.Contains(Logs, l => l.StartsWith("Log: Register lua type cost time:"));
        // The raw state pointer is private, so reflection reads it to check the stack depth.
        IntPtr L = (IntPtr)typeof(LuaState).GetField("L", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Lua);
        Assert.Equal(0, LuaDLL.lua_gettop(L));
        LuaBinder.Bind(Lua);
        Assert.Equal(0, LuaDLL.lua_gettop(L));

        // Turns Wrap class names into Lua paths by dropping the four-letter suffix and turning
        // underscores into dots: UnityEngine_UI_TextWrap gives UnityEngine.UI.Text. List_string
        // keeps its underscore, and the Debugger wrap sits at the top level.
        string[] names = typeof(GameMgr).Assembly.GetTypes()
            .Where(t => t.Name.EndsWith("Wrap") && t.GetMethod("Register") != null)
            .Select(t => t.Name.Substring(0, t.Name.Length - 4).Replace('_', '.').Replace("List.string", "List_string"))
            .Select(n => n == "LuaInterface.Debugger" ? "Debugger" : n).ToArray();
        Assert.Equal(204, names.Length);
        // A pre-loaded type is there once required.
        Lua.DoString("function Find(name) local t = _G for part in name:gmatch('[^.]+') do "
            + "t = type(t) == 'table' and rawget(t, part) or nil end return t end "
            + "function Missing(names) local m = {} for i = 1, #names do local n = names[i] "
            + "if not Find(n) and package.preload[n] then require(n) end "
            + "if type(Find(n)) ~= 'table' then m[#m + 1] = n end end return table.concat(m, ' ') end");
        LuaFunction missing = Lua.GetFunction("Missing");
        // Begin, push, call, read and end run in this order to keep the stack balanced; an empty
        // result means every name resolved.
        missing.BeginPCall();
        missing.Push(names);
        missing.PCall();
        string notFound = (string)missing.CheckObject(typeof(string));
        missing.EndPCall();
        Assert.Equal("", notFound);
        Assert.Equal(true, Eval("UnityEngine.UI.Text ~= nil and DG.Tweening.Ease.Linear ~= nil and System.IO.File ~= nil "
            + "and RollNumber.EAppType ~= nil and ImageCropper.Settings.New() ~= nil"));
    }

    [Fact]
    public void DelegateConstructorsCallTheirLuaFunctionsWithSelfAndRefuseNonFunctions()
    {
        StartLua(@"
            hits = {}
            owner = { name = 'owner' }
            act = System.Action(function() hits[#hits + 1] = 'act' end)
            big = System.Predicate_int(function(n) return n > 2 end)
            ua = UnityEngine.Events.UnityAction(function(self) hits[#hits + 1] = self.name end, owner)
            level = DlgLevelChange(function(name) hits[#hits + 1] = name end)
            tap = InputRoot.TapMethod(function(pos, go) hits[#hits + 1] = pos.x end)
            bad, err = pcall(System.Action, 5)
            function Main() end");
        ((Action)Eval("act"))();
        Assert.True(((Predicate<int>)Eval("big"))(3));
        Assert.False(((Predicate<int>)Eval("big"))(2));
        ((UnityAction)Eval("ua"))();
        Assert.Null(((DlgLevelChange)Eval("level"))("lvl"));
        ((InputRoot.TapMethod)Eval("tap"))(new Vector2(7, 0), null);
        // The hits follow the call order: the UnityAction got owner as its self, and the tap
        // handler recorded the vector's x.
        Assert.Equal("act owner lvl 7.0", Eval("table.concat(hits, ' ')"));
        Assert.Equal(false, Eval("bad"));
        // Building a delegate from a non-function raises an error that pcall catches.
        Assert.Contains("function expected", (string)Eval("err"));
    }

    [Fact]
    public void PreloadedTypesComeOnRequireAndNameOnlyTypesPushWithTheirClass()
    {
        // A bare RIFF/WAVE header under Resources lets Resources.Load return a clip named c to
        // pass into Lua.
        WriteFile(System.IO.Path.Combine(DataPath, "Resources", "c.wav"), "RIFF\0\0\0\0WAVE");
        StartLua(@"
            mr = require 'UnityEngine.MeshRenderer'
            same = mr == UnityEngine.MeshRenderer
            function Show(clip)
                local res = Codec.DecodeToArr('\0\0\0\2zz')[1]
                exIsException = getmetatable(res.ex) == System.Exception
                exText = tostring(res.ex)
                clipIsClip = getmetatable(clip) == UnityEngine.AudioClip
                clipText = tostring(clip)
            end
            function Main() end");
        Assert.Equal(true, Eval("same"));
        // A required class carries its metatable and its dotted name under the '.name' key.
        Assert.Equal(true, Eval("getmetatable(mr) ~= nil and mr['.name'] == 'UnityEngine.MeshRenderer'"));
        GameMgr.CallLuaFunction("Show", Resources.Load<AudioClip>("c"));
        Assert.Equal(true, Eval("exIsException"));
        Assert.Contains("Exception", (string)Eval("exText"));
        Assert.Equal(true, Eval("clipIsClip"));
        Assert.Contains("UnityEngine.AudioClip", (string)Eval("clipText"));
    }
}
