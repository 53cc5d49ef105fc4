using System;
using LuaInterface;

/// <summary>
/// Registers the class LuaProfiler for Lua, with no members bound.
/// </summary>
public class LuaProfilerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaProfiler), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
