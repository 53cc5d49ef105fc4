using System;
using LuaInterface;

/// <summary>
/// Registers the static class RectTransformUtility for Lua, with no members bound.
/// </summary>
public class UnityEngine_RectTransformUtilityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("RectTransformUtility");
		L.EndStaticLibs();
	}
}
