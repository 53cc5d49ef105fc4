using System;
using LuaInterface;

/// <summary>
/// Registers the static class Input for Lua, with no members bound.
/// </summary>
public class UnityEngine_InputWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Input");
		L.EndStaticLibs();
	}
}
