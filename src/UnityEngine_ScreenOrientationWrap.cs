/*
 * Makes ScreenOrientation usable from Lua: five named values, each returned by a getter that
 * pushes a constant member, and an IntToEnum function that converts a number to the enum.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the ScreenOrientation enum: its values and IntToEnum.
/// </summary>
public class UnityEngine_ScreenOrientationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.ScreenOrientation));
		// Only getters are registered; the null setter argument means Lua code has no setter for
		// these names.
		L.RegVar("Portrait", new LuaCSFunction(UnityEngine_ScreenOrientationWrap.get_Portrait), null);
		L.RegVar("PortraitUpsideDown", new LuaCSFunction(UnityEngine_ScreenOrientationWrap.get_PortraitUpsideDown), null);
		L.RegVar("LandscapeLeft", new LuaCSFunction(UnityEngine_ScreenOrientationWrap.get_LandscapeLeft), null);
		L.RegVar("LandscapeRight", new LuaCSFunction(UnityEngine_ScreenOrientationWrap.get_LandscapeRight), null);
		L.RegVar("AutoRotation", new LuaCSFunction(UnityEngine_ScreenOrientationWrap.get_AutoRotation), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(UnityEngine_ScreenOrientationWrap.IntToEnum));
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Portrait(IntPtr L)
	{
		// ToLua.Push places the enum on the Lua stack, and the return value 1 tells Lua how many
		// results the call produced.
		ToLua.Push(L, UnityEngine.ScreenOrientation.Portrait);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PortraitUpsideDown(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ScreenOrientation.PortraitUpsideDown);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LandscapeLeft(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ScreenOrientation.LandscapeLeft);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LandscapeRight(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ScreenOrientation.LandscapeRight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AutoRotation(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ScreenOrientation.AutoRotation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The double from slot 1 is truncated toward zero, so -2.5 becomes -2, and the enum cast
		// keeps any integer even when it matches no member.
		UnityEngine.ScreenOrientation v = (UnityEngine.ScreenOrientation)((int)LuaDLL.lua_tonumber(L, 1));
		ToLua.Push(L, v);
		return 1;
	}
}
