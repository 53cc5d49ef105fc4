using System;
using LuaInterface;

/// <summary>
/// Registers the static class SleepTimeout for Lua, with no members bound.
/// </summary>
public class UnityEngine_SleepTimeoutWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("SleepTimeout");
		L.EndStaticLibs();
	}
}
