/*
 * Gives Lua the QueueMode values through getter callbacks and an IntToEnum function, all attached
 * to the enum table opened by BeginEnum and closed by EndEnum.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the QueueMode enum: its values and IntToEnum.
/// </summary>
public class UnityEngine_QueueModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.QueueMode));
		L.RegVar("CompleteOthers", new LuaCSFunction(UnityEngine_QueueModeWrap.get_CompleteOthers), null);
		L.RegVar("PlayNow", new LuaCSFunction(UnityEngine_QueueModeWrap.get_PlayNow), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(UnityEngine_QueueModeWrap.IntToEnum));
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CompleteOthers(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.QueueMode.CompleteOthers);
		// Returning 1 tells Lua that this callback left one value, the pushed enum, on the stack.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PlayNow(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.QueueMode.PlayNow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// A non-integral argument such as 0.6 truncates to 0 before the cast.
		UnityEngine.QueueMode v = (UnityEngine.QueueMode)((int)LuaDLL.lua_tonumber(L, 1));
		ToLua.Push(L, v);
		return 1;
	}
}
