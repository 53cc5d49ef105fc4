using System;
using LuaInterface;

/// <summary>
/// Registers the static class Path for Lua, with no members bound.
/// </summary>
public class System_IO_PathWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Path");
		L.EndStaticLibs();
	}
}
