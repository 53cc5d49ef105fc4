using System;
using LuaInterface;

/// <summary>
/// Registers the static class Application for Lua, with no members bound.
/// </summary>
public class UnityEngine_ApplicationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Application");
		L.EndStaticLibs();
	}
}
