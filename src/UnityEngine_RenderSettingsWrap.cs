using System;
using LuaInterface;

/// <summary>
/// Registers the static class RenderSettings for Lua, with no members bound.
/// </summary>
public class UnityEngine_RenderSettingsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("RenderSettings");
		L.EndStaticLibs();
	}
}
