using System;
using System.IO;
using LuaInterface;
using UnityEngine;
using Xunit;

public class LuaRuntimeTests : LuaTest
{
    [Fact]
    public void CNetResFieldsReadAndSetAndBadCtorRaisesCatchableError()
    {
        StartLua("function Main() end", CNetResWrap.Register);
        Lua.DoString(@"
            r = CNetRes.New()
            r.buff = 'a\0b\255'
            r.code = 7.9
            r.ex = nil
            ok, err = pcall(CNetRes.New, 1)
            ok2, err2 = pcall(function() return r.nosuch_field_set end)
            badset = pcall(function() r.code = 'x' end)
        ");
        Assert.Equal("a\0b\u00ff".Length, ((string)Eval("r.buff")).Length);
        Assert.Equal(7L, Eval("r.code"));
        Assert.Null(Eval("r.ex"));
        Assert.Equal(false, Eval("ok"));
        Assert.Contains("invalid arguments to ctor method: CNetRes.New", (string)Eval("err"));
        Assert.Equal(false, Eval("badset"));
    }
}
