using System;
using LuaInterface;

/// <summary>
/// Registers the static class File for Lua, with no members bound.
/// </summary>
public class System_IO_FileWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("File");
		L.EndStaticLibs();
	}
}
