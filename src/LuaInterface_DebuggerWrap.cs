using System;
using LuaInterface;

/// <summary>
/// Registers the static class Debugger for Lua, with no members bound.
/// </summary>
public class LuaInterface_DebuggerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Debugger");
		L.EndStaticLibs();
	}
}
