/*
 * Gives Lua the TextureFormat enum through four getter-only named values and IntToEnum, all
 * registered on the table opened by BeginEnum.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the TextureFormat enum: its values and IntToEnum.
/// </summary>
public class UnityEngine_TextureFormatWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.TextureFormat));
		// Only these four names are bound, yet IntToEnum can still produce any integer-valued
		// TextureFormat, named here or not.
		L.RegVar("Alpha8", new LuaCSFunction(UnityEngine_TextureFormatWrap.get_Alpha8), null);
		L.RegVar("RGB24", new LuaCSFunction(UnityEngine_TextureFormatWrap.get_RGB24), null);
		L.RegVar("RGBA32", new LuaCSFunction(UnityEngine_TextureFormatWrap.get_RGBA32), null);
		L.RegVar("ARGB32", new LuaCSFunction(UnityEngine_TextureFormatWrap.get_ARGB32), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(UnityEngine_TextureFormatWrap.IntToEnum));
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Alpha8(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.Alpha8);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RGB24(IntPtr L)
	{
		// Pushes a constant member and returns 1, the number of Lua results.
		ToLua.Push(L, UnityEngine.TextureFormat.RGB24);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RGBA32(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.RGBA32);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ARGB32(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextureFormat.ARGB32);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// Conversion truncates the double from slot 1, so 2.7 becomes 2, then casts without
		// validation.
		UnityEngine.TextureFormat v = (UnityEngine.TextureFormat)((int)LuaDLL.lua_tonumber(L, 1));
		ToLua.Push(L, v);
		return 1;
	}
}
