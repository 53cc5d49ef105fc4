/*
 * Register builds the Lua table for WrapMode between BeginEnum and EndEnum. It names each of the
 * five members with a getter and no setter, then adds IntToEnum. Each getter and IntToEnum pushes
 * one WrapMode onto the Lua stack and returns 1, the number of results Lua receives.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the WrapMode enum: its values and IntToEnum.
/// </summary>
public class UnityEngine_WrapModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.WrapMode));
		L.RegVar("Default", new LuaCSFunction(UnityEngine_WrapModeWrap.get_Default), null);
		L.RegVar("Once", new LuaCSFunction(UnityEngine_WrapModeWrap.get_Once), null);
		L.RegVar("Loop", new LuaCSFunction(UnityEngine_WrapModeWrap.get_Loop), null);
		L.RegVar("PingPong", new LuaCSFunction(UnityEngine_WrapModeWrap.get_PingPong), null);
		L.RegVar("ClampForever", new LuaCSFunction(UnityEngine_WrapModeWrap.get_ClampForever), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(UnityEngine_WrapModeWrap.IntToEnum));
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Default(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.WrapMode.Default);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Once(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.WrapMode.Once);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Loop(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.WrapMode.Loop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PingPong(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.WrapMode.PingPong);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ClampForever(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.WrapMode.ClampForever);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives 0 when argument 1 cannot be read as a number, and the int cast drops
		// any fraction toward zero. So IntToEnum(2.9) gives the WrapMode of value 2, and
		// IntToEnum("x") gives the one of value 0. No check limits the result to the five named
		// members.
		UnityEngine.WrapMode v = (UnityEngine.WrapMode)((int)LuaDLL.lua_tonumber(L, 1));
		ToLua.Push(L, v);
		return 1;
	}
}
