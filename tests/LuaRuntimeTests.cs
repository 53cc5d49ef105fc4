/*
 * Checks the Lua bindings from both sides: chunks run through Lua.DoString set globals, and Eval
 * or Bytes read them back into C#. Each test starts the game with its own main.lua and covers one
 * part. The parts are the CNetRes and Codec wraps for network frames, the Const and enum wraps,
 * DelegateFactory, the string Shuffle extension, LuaEventAdapter, GameMgr's calls into Lua, and
 * PcHelper's choice of script folder.
 */
using System;
using System.IO;
using System.Linq;
using LuaInterface;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class LuaRuntimeTests : LuaTest
{
    [Fact]
    public void CNetResFieldsReadAndSetAndBadCtorRaisesCatchableError()
    {
        StartLua("function Main() end");
        // Lua strings keep NUL and 255 bytes, so buff gets all four. The number -7.9 is stored as
        // -7. A constructor with bad arguments, and a string assigned to code, both raise errors
        // that pcall catches.
        Lua.DoString(@"
            r = CNetRes.New()
            r.buff = 'a\0b\255'
            r.code = -7.9
            r.ex = nil
            ok, err = pcall(CNetRes.New, 1)
            badset = pcall(function() r.code = 'x' end)
        ");
        Assert.Equal(new byte[] { 97, 0, 98, 255 }, (byte[])Bytes("r.buff"));
        Assert.Equal(-7L, Eval("r.code"));
        Assert.Null(Eval("r.ex"));
        Assert.Equal(false, Eval("ok"));
        Assert.Contains("invalid arguments to ctor method: CNetRes.New", (string)Eval("err"));
        Assert.Equal(false, Eval("badset"));
        // The failed string assignment leaves code at -7.
        Assert.Equal(true, Eval("r.code == -7"));
    }

    /// <summary>
    /// Reads a Lua value as byte[] rather than as a string by returning it from a function and
    /// converting it with CheckObject, with the same BeginPCall, PCall, EndPCall order as Eval.
    /// </summary>
    byte[] Bytes(string expr)
    {
        Lua.DoString("__b = " + expr);
        Lua.DoString("function __getb() return __b end");
        LuaFunction get = Lua.GetFunction("__getb");
        get.BeginPCall();
        get.PCall();
        byte[] b = (byte[])get.CheckObject(typeof(byte[]));
        get.EndPCall();
        return b;
    }

    /// <summary>
    /// Only RETCode differs between the payloads a test builds, so decoded entries can be told
    /// apart by their code.
    /// </summary>
    static byte[] Payload(uint retCode, byte[] body)
    {
        var p = new csprotos.PayloadData { CSHead = new csprotos.CSHead { CMDID = 1, RETCode = retCode }, CSBody = body };
        var ms = new MemoryStream();
        ProtoBuf.Serializer.Serialize(ms, p);
        return ms.ToArray();
    }

    [Fact]
    public void CodecFramesAndDecodesPayloadsAndReportsCutFrames()
    {
        StartLua("function Main() end");
        byte[] a = Payload(3, new byte[] { 1, 2 }), b = Payload(9, new byte[] { 7 });
        // Each frame starts with a 4-byte length; for a payload under 256 bytes, that is three
        // zero bytes followed by the length.
        byte[] both = Codec.Encode(a).Concat(Codec.Encode(b)).ToArray();
        Assert.Equal(new byte[] { 0, 0, 0, (byte)a.Length }, both.Take(4).ToArray());
        File.WriteAllBytes(Path.Combine(Root, "frames.bin"), both);
        // The '...' placeholder becomes the quoted file path, and reading with 'rb' gives the
        // chunk the exact bytes.
        Lua.DoString(@"
            local f = io.open(... , 'rb') local bytes = f:read('a') f:close()
            arr = Codec.DecodeToArr(bytes)
            n, c1, c2, ex2 = #arr, arr[1].code, arr[2].code, arr[2].ex
            cut = Codec.DecodeToArr(bytes:sub(1, -2))
            cutN, cutEx = cut.Length, cut[2].ex ~= nil
            enc = Codec.Encode('xy')
            encLen = enc.Length
            junk = Codec.DecodeToArr('\0\0\0\2zz')[1].ex ~= nil
        ".Replace("...", "'" + Path.Combine(Root, "frames.bin") + "'"));
        Assert.Equal(2L, Eval("n"));
        Assert.Equal(3L, Eval("c1"));
        Assert.Equal(9L, Eval("c2"));
        Assert.Null(Eval("ex2"));
        // Cutting one byte off the end still yields two entries, and the second carries an
        // exception.
        Assert.Equal(2L, Eval("cutN"));
        Assert.Equal(true, Eval("cutEx"));
        // The 4 header bytes plus the 2 bytes of 'xy' make 6. A length-2 frame of 'zz' is not a
        // valid payload, so its entry carries an exception.
        Assert.Equal(6L, Eval("encLen"));
        Assert.Equal(true, Eval("junk"));
        CNetRes[] res = Codec.DecodeToArr(both);
        // buff holds the whole serialized payload, head included, not just the body.
        Assert.Equal(a, res[0].buff);
    }

    [Fact]
    public void ConstAndEnumWrapsReadSetAndRefuse()
    {
        StartLua("function Main() end");
        // Const fields are static, so the test sets a known start here and resets both flags at
        // its end.
        Const.UseAssetBundle = false;
        Lua.DoString(@"
            before = Const.UseAssetBundle
            Const.UseAssetBundle = true
            Const.LuaBundleMode = true
            ok, err = pcall(function() Const.kDbName = 'x' end)
            db, list = Const.kDbName, Const.AssetListFileName
            upd = ContinuousGestureEventPhase.Updated
            same = ContinuousGestureEventPhase.IntToEnum(2) == upd
            name = tostring(upd)
        ");
        Assert.Equal(false, Eval("before"));
        Assert.True(Const.UseAssetBundle);
        Assert.True(Const.LuaBundleMode);
        Assert.Equal(false, Eval("ok"));
        Assert.Equal("rummy.db", Eval("db"));
        Assert.Equal("asset_list.json", Eval("list"));
        Assert.Equal(ContinuousGestureEventPhase.Updated, Eval("upd"));
        Assert.Equal(true, Eval("same"));
        Assert.Equal("Updated", Eval("name"));
        Const.UseAssetBundle = Const.LuaBundleMode = false;
    }

    [Fact]
    public void DelegateFactoryMakesCachedDelegatesOfEveryKind()
    {
        StartLua(@"
            calls = {}
            function noArgs() calls[#calls + 1] = 'none' end
            function isEven(n) return n % 2 == 0 end
            function twice(n) return n * 2 end
            function withSelf(self, n) return self.k + n end
            function resize(w, h) return w * 2, h + 1 end
            obj = { k = 10 }
            function Main() end");
        // Each use of the function holds one reference, as a Lua argument does.
        LuaFunction noArgs = Lua.GetFunction("noArgs");
        // Two delegates for one Lua function share the same Target. Combined, both run, which adds
        // two calls.
        var a1 = (Action)DelegateFactory.CreateDelegate(typeof(Action), noArgs);
        var a2 = (Action)DelegateFactory.CreateDelegate(typeof(Action), Lua.GetFunction("noArgs"));
        Assert.Same(a1.Target, a2.Target);
        Action both = a1 + a2;
        both();
        Assert.Equal(2L, Eval("#calls"));
        // RemoveDelegate takes one of the two out, so the next call adds one more, three in all.
        both = (Action)DelegateFactory.RemoveDelegate(both, noArgs);
        both();
        Assert.Equal(3L, Eval("#calls"));

        Assert.False(((Predicate<int>)DelegateFactory.CreateDelegate(typeof(Predicate<int>), Lua.GetFunction("isEven")))(3));
        Assert.Equal(8, ((Func<int, int>)DelegateFactory.CreateDelegate(typeof(Func<int, int>), Lua.GetFunction("twice")))(4));
        Lua.DoString("function __obj() return obj end");
        LuaFunction getObj = Lua.GetFunction("__obj");
        getObj.BeginPCall();
        getObj.PCall();
        LuaTable self = (LuaTable)getObj.CheckObject(typeof(LuaTable));
        getObj.EndPCall();
        // The table passed as self becomes the first Lua argument, so 10 + 5 gives 15.
        Assert.Equal(15, ((Func<int, int>)DelegateFactory.CreateDelegate(typeof(Func<int, int>), Lua.GetFunction("withSelf"), self))(5));

        // Both return values of resize come back through the ref parameters: w is 3 * 2 = 6 and h
        // is 4 + 1 = 5.
        int w = 3, h = 4;
        ((ImageCropper.ImageResizePolicy)DelegateFactory.CreateDelegate(typeof(ImageCropper.ImageResizePolicy), Lua.GetFunction("resize")))(ref w, ref h);
        Assert.Equal(6, w);
        Assert.Equal(5, h);
        // A delegate type the factory cannot build raises LuaException.
        Assert.Throws<LuaException>(() => DelegateFactory.CreateDelegate(typeof(EventHandler), noArgs));
    }

    [Fact]
    public void CSPatchShufflesToAPermutation()
    {
        string s = "abcdefghij";
        string t = s.Shuffle();
        Assert.Equal(s.OrderBy(c => c), t.OrderBy(c => c));
        // Passes if at least one of 20 shuffles differs from the input; empty and one-letter
        // strings come back unchanged.
        Assert.Contains(Enumerable.Range(0, 20), _ => s.Shuffle() != s);
        Assert.Equal("", "".Shuffle());
        Assert.Equal("x", "x".Shuffle());
    }

    [Fact]
    public void LuaEventAdapterCallsItsFunctionUntilUnregistered()
    {
        StartLua("got = {} function onEvent(go) got[#got + 1] = go end function Main() end");
        var adapter = new GameObject("btn").AddComponent<LuaEventAdapter>();
        // Calls before RegEvent and after UnRegEvent reach nothing, so only the middle call
        // records the adapter's GameObject.
        adapter.CallEvent("click");
        adapter.RegEvent("click", Lua.GetFunction("onEvent"));
        adapter.CallEvent("click");
        Assert.Equal(1L, Eval("#got"));
        Assert.Same(adapter.gameObject, Eval("got[1]"));
        adapter.UnRegEvent();
        adapter.CallEvent("click");
        Assert.Equal(1L, Eval("#got"));
    }

    [Fact]
    public void GameMgrRunsMainRequiresModulesAndCallsGlobals()
    {
        // Before any Lua state exists, the call only logs an error.
        GameMgr.CallLuaFunction("Main");
        Assert.Contains(Logs, l => l.StartsWith("Error") && l.Contains("no lua state for: Main"));
        // A module under the persistent lua folder is found by require 'game.util'.
        WriteFile(Path.Combine(Persistent, "lua", "game", "util.lua"), "return { twice = function(n) return n * 2 end }");
        StartLua(@"
            local util = require 'game.util'
            started = 0
            function Main() started = started + 1 end
            function Add(a, b) sum = util.twice(a + b) end
            function Fail() error('boom') end");
        Assert.Equal(1L, Eval("started"));
        // (2 + 3) * 2 through the required module gives 10.
        GameMgr.CallLuaFunction("Add", 2, 3);
        Assert.Equal(10L, Eval("sum"));
        GameMgr.CallLuaFunction("Missing");
        GameMgr.CallLuaFunction("Fail");
        // A missing function and a Lua error are both logged as errors rather than thrown.
        Host.RunFrames(2);
        Assert.Contains(Logs, l => l.StartsWith("Error") && l.Contains("Missing"));
        Assert.Contains(Logs, l => l.StartsWith("Error") && l.Contains("boom"));
        // At exit the overlay's last call comes after Lua is closed, and is dropped without an error.
        int errors = Logs.Count(l => l.StartsWith("Error"));
        // Destroying the GameMgr object clears luaState, and the error count must stay the same.
        UnityEngine.Object.Destroy(GameMgr.Instance.gameObject);
        Host.RunFrames(1);
        Assert.Equal(errors, Logs.Count(l => l.StartsWith("Error")));
        Assert.Null(GameMgr.Instance.luaState);
    }

    [Fact]
    public void GameMgrWithoutMainLuaLogsAndKeepsRunning()
    {
        // Without lua/main.lua, the start logs an error naming main, but frames keep running:
        // frameCount reaches 4 and TimerMgr exists.
        StartGame();
        Host.RunFrames(3);
        Assert.Contains(Logs, l => l.StartsWith("Error") && l.Contains("main"));
        Assert.Equal(4, Time.frameCount);
        Assert.NotNull(TimerMgr.Instance);
    }

    [Fact]
    public void PcHelperReadsScriptsFromPcJsonOrTheDataFolders()
    {
        string luaDir = Path.Combine(Root, "proj", "lua");
        WriteFile(Path.Combine(luaDir, "main.lua"), "function Main() from = 'pc' end");
        WriteFile(Path.Combine(Streaming, "lua", "main.lua"), "function Main() from = 'streaming' end");
        // pc.json sets LuaDir, the device id and the screen size, and LuaDir's main.lua is loaded
        // instead of the streaming one. A script found in none of the folders reads as null.
        WriteFile(Path.Combine(DataPath, "pc.json"), "{\"LuaDir\":\"" + luaDir.Replace("\\", "/") + "\",\"DeviceId\":\"dev-1\",\"PixelWidth\":800,\"PixelHeight\":600}");
        StartGame();
        Assert.Equal("pc", Eval("from"));
        Assert.Equal(800, Screen.width);
        Assert.Equal("dev-1", PcHelper.GetDeviceId());
        Assert.Null(PcHelper.GetBytes("lua/other.lua"));
    }

    [Fact]
    public void PcHelperWithoutPcJsonPrefersPersistentScripts()
    {
        WriteFile(Path.Combine(Persistent, "lua", "main.lua"), "function Main() from = 'persistent' end");
        WriteFile(Path.Combine(Streaming, "lua", "main.lua"), "function Main() from = 'streaming' end");
        WriteFile(Path.Combine(Streaming, "lua", "only.lua"), "x = 1");
        // Without pc.json, the 100x100 request is not kept and the screen is 960x540. Persistent
        // scripts win over streaming ones, and a file that exists only in streaming is still read.
        Screen.SetResolution(100, 100, true);
        StartGame();
        Assert.Equal("persistent", Eval("from"));
        Assert.Equal(960, Screen.width);
        Assert.Equal(540, Screen.height);
        Assert.NotNull(PcHelper.GetBytes("lua/only.lua"));
    }
}
