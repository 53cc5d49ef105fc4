// Shared start for the tests that run Lua: GameMgr starts with the lua/main.lua the test writes;
// LuaBinder.Bind has registered every wrap by then.
using System;
using System.IO;
using LuaInterface;

public abstract class LuaTest : GameTest
{
    protected LuaState Lua { get { return GameMgr.Instance.luaState; } }

    /// <summary>Writes lua/main.lua under the streaming assets and starts the program.</summary>
    protected GameMgr StartLua(string mainLua)
    {
        WriteFile(Path.Combine(Streaming, "lua", "main.lua"), mainLua);
        return StartGame();
    }

    /// <summary>Runs a chunk and returns the global result it sets.</summary>
    protected object Eval(string expr)
    {
        Lua.DoString("__result = " + expr);
        LuaFunction get = null;
        Lua.DoString("function __get() return __result end");
        get = Lua.GetFunction("__get");
        get.BeginPCall();
        get.PCall();
        object o = get.CheckObject(typeof(object));
        get.EndPCall();
        return o;
    }
}
