using System;
using LuaInterface;

/// <summary>
/// Registers the static class Directory for Lua, with no members bound.
/// </summary>
public class System_IO_DirectoryWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Directory");
		L.EndStaticLibs();
	}
}
