/*
 * Binds the Space enum for Lua with two getter-backed values and IntToEnum, registered between
 * BeginEnum and EndEnum.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the Space enum: its values and IntToEnum.
/// </summary>
public class UnityEngine_SpaceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.Space));
		L.RegVar("World", new LuaCSFunction(UnityEngine_SpaceWrap.get_World), null);
		L.RegVar("Self", new LuaCSFunction(UnityEngine_SpaceWrap.get_Self), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(UnityEngine_SpaceWrap.IntToEnum));
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_World(IntPtr L)
	{
		// Each getter pushes the same constant member on every call and reports one result.
		ToLua.Push(L, UnityEngine.Space.World);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Self(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Space.Self);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The argument is truncated to int first, so 1.0 and 1.99 give the same enum value.
		UnityEngine.Space v = (UnityEngine.Space)((int)LuaDLL.lua_tonumber(L, 1));
		ToLua.Push(L, v);
		return 1;
	}
}
