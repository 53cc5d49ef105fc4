/*
 * Exposes TextAnchor to Lua as an enum table with nine named anchors and an IntToEnum converter.
 * Register wires each name to its own getter, and the getters share one pattern: push a fixed
 * member, report one result. IntToEnum is the only entry that reads an argument from the Lua
 * stack.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the TextAnchor enum: its values and IntToEnum.
/// </summary>
public class UnityEngine_TextAnchorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.TextAnchor));
		// Each name is linked to its value by the delegate passed beside it, so adding a member
		// means adding both a getter and a RegVar line here.
		L.RegVar("UpperLeft", new LuaCSFunction(UnityEngine_TextAnchorWrap.get_UpperLeft), null);
		L.RegVar("UpperCenter", new LuaCSFunction(UnityEngine_TextAnchorWrap.get_UpperCenter), null);
		L.RegVar("UpperRight", new LuaCSFunction(UnityEngine_TextAnchorWrap.get_UpperRight), null);
		L.RegVar("MiddleLeft", new LuaCSFunction(UnityEngine_TextAnchorWrap.get_MiddleLeft), null);
		L.RegVar("MiddleCenter", new LuaCSFunction(UnityEngine_TextAnchorWrap.get_MiddleCenter), null);
		L.RegVar("MiddleRight", new LuaCSFunction(UnityEngine_TextAnchorWrap.get_MiddleRight), null);
		L.RegVar("LowerLeft", new LuaCSFunction(UnityEngine_TextAnchorWrap.get_LowerLeft), null);
		L.RegVar("LowerCenter", new LuaCSFunction(UnityEngine_TextAnchorWrap.get_LowerCenter), null);
		L.RegVar("LowerRight", new LuaCSFunction(UnityEngine_TextAnchorWrap.get_LowerRight), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(UnityEngine_TextAnchorWrap.IntToEnum));
		L.EndEnum();
	}

	/// <summary>
	/// The attribute names LuaCSFunction as the delegate type so native Lua can call this static
	/// method directly in ahead-of-time compiled builds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UpperLeft(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextAnchor.UpperLeft);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UpperCenter(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextAnchor.UpperCenter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UpperRight(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextAnchor.UpperRight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MiddleLeft(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextAnchor.MiddleLeft);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MiddleCenter(IntPtr L)
	{
		// No arguments are read; the stack gains exactly one value.
		ToLua.Push(L, UnityEngine.TextAnchor.MiddleCenter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MiddleRight(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextAnchor.MiddleRight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LowerLeft(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextAnchor.LowerLeft);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LowerCenter(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextAnchor.LowerCenter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LowerRight(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextAnchor.LowerRight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// Slot 1 is the first argument; lua_tonumber converts numeric strings too, so "4" and 4.3
		// both end up as 4 before the cast, which is not checked against the named members.
		UnityEngine.TextAnchor v = (UnityEngine.TextAnchor)((int)LuaDLL.lua_tonumber(L, 1));
		ToLua.Push(L, v);
		return 1;
	}
}
