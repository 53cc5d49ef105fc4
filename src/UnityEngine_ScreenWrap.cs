using System;
using LuaInterface;

/// <summary>
/// Registers the static class Screen for Lua, with no members bound.
/// </summary>
public class UnityEngine_ScreenWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Screen");
		L.EndStaticLibs();
	}
}
