using System;
using LuaInterface;

/// <summary>
/// Registers the static class Resources for Lua, with no members bound.
/// </summary>
public class UnityEngine_ResourcesWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Resources");
		L.EndStaticLibs();
	}
}
