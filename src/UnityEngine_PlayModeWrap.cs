/*
 * Exposes PlayMode to Lua as an enum table: named values come from getter callbacks, and IntToEnum
 * converts a Lua number.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the PlayMode enum: its values and IntToEnum.
/// </summary>
public class UnityEngine_PlayModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.PlayMode));
		// Passing null as the setter leaves each name with a getter only.
		L.RegVar("StopSameLayer", new LuaCSFunction(UnityEngine_PlayModeWrap.get_StopSameLayer), null);
		L.RegVar("StopAll", new LuaCSFunction(UnityEngine_PlayModeWrap.get_StopAll), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(UnityEngine_PlayModeWrap.IntToEnum));
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_StopSameLayer(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.PlayMode.StopSameLayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_StopAll(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.PlayMode.StopAll);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// Stack slot 1 is read as a double and truncated, so 1.9 yields 1; the cast does not check
		// that the result names a member.
		UnityEngine.PlayMode v = (UnityEngine.PlayMode)((int)LuaDLL.lua_tonumber(L, 1));
		ToLua.Push(L, v);
		return 1;
	}
}
