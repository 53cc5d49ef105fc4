/*
 * Binds RuntimePlatform to Lua: Register opens an enum table, adds eight named values each served
 * by its own getter, adds IntToEnum, then closes the table. Each getter pushes one fixed enum
 * member and reports one result, while IntToEnum builds the member from the caller's number.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the RuntimePlatform enum: its values and IntToEnum.
/// </summary>
public class UnityEngine_RuntimePlatformWrap
{
	public static void Register(LuaState L)
	{
		// The RegVar and RegFunction calls sit between BeginEnum and EndEnum so that they attach
		// to the table BeginEnum opened.
		L.BeginEnum(typeof(UnityEngine.RuntimePlatform));
		L.RegVar("OSXEditor", new LuaCSFunction(UnityEngine_RuntimePlatformWrap.get_OSXEditor), null);
		L.RegVar("OSXPlayer", new LuaCSFunction(UnityEngine_RuntimePlatformWrap.get_OSXPlayer), null);
		L.RegVar("WindowsPlayer", new LuaCSFunction(UnityEngine_RuntimePlatformWrap.get_WindowsPlayer), null);
		L.RegVar("WindowsEditor", new LuaCSFunction(UnityEngine_RuntimePlatformWrap.get_WindowsEditor), null);
		L.RegVar("IPhonePlayer", new LuaCSFunction(UnityEngine_RuntimePlatformWrap.get_IPhonePlayer), null);
		L.RegVar("Android", new LuaCSFunction(UnityEngine_RuntimePlatformWrap.get_Android), null);
		L.RegVar("LinuxPlayer", new LuaCSFunction(UnityEngine_RuntimePlatformWrap.get_LinuxPlayer), null);
		L.RegVar("LinuxEditor", new LuaCSFunction(UnityEngine_RuntimePlatformWrap.get_LinuxEditor), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(UnityEngine_RuntimePlatformWrap.IntToEnum));
		L.EndEnum();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as a target for calls coming from native code,
	/// which ahead-of-time compiled builds need before the delegate can be handed to the Lua
	/// runtime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OSXEditor(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.OSXEditor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OSXPlayer(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.OSXPlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WindowsPlayer(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.WindowsPlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WindowsEditor(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.WindowsEditor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IPhonePlayer(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.IPhonePlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Android(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.Android);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LinuxPlayer(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.LinuxPlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LinuxEditor(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.LinuxEditor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 when slot 1 holds nothing numeric, so a missing argument gives the
		// enum value 0; a number like 7.8 is truncated to 7 and cast without any check.
		UnityEngine.RuntimePlatform v = (UnityEngine.RuntimePlatform)((int)LuaDLL.lua_tonumber(L, 1));
		ToLua.Push(L, v);
		return 1;
	}
}
