using System;
using LuaInterface;

/// <summary>
/// Registers the static class Time for Lua, with no members bound.
/// </summary>
public class UnityEngine_TimeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Time");
		L.EndStaticLibs();
	}
}
