/*
 * Binds the HTTPRequestStates enum for Lua. The named states are registered between BeginEnum and
 * EndEnum, each with a getter that pushes its constant, and IntToEnum turns a Lua number into a
 * value of the enum.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the HTTPRequestStates enum: its values and IntToEnum.
/// </summary>
public class BestHTTP_HTTPRequestStatesWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(BestHTTP.HTTPRequestStates));
		// Eight named states are registered, each read-only from Lua because the setter passed is
		// null.
		L.RegVar("Initial", new LuaCSFunction(BestHTTP_HTTPRequestStatesWrap.get_Initial), null);
		L.RegVar("Queued", new LuaCSFunction(BestHTTP_HTTPRequestStatesWrap.get_Queued), null);
		L.RegVar("Processing", new LuaCSFunction(BestHTTP_HTTPRequestStatesWrap.get_Processing), null);
		L.RegVar("Finished", new LuaCSFunction(BestHTTP_HTTPRequestStatesWrap.get_Finished), null);
		L.RegVar("Error", new LuaCSFunction(BestHTTP_HTTPRequestStatesWrap.get_Error), null);
		L.RegVar("Aborted", new LuaCSFunction(BestHTTP_HTTPRequestStatesWrap.get_Aborted), null);
		L.RegVar("ConnectionTimedOut", new LuaCSFunction(BestHTTP_HTTPRequestStatesWrap.get_ConnectionTimedOut), null);
		L.RegVar("TimedOut", new LuaCSFunction(BestHTTP_HTTPRequestStatesWrap.get_TimedOut), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(BestHTTP_HTTPRequestStatesWrap.IntToEnum));
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Initial(IntPtr L)
	{
		// Each getter ignores the stack, pushes one fixed constant and returns 1.
		ToLua.Push(L, BestHTTP.HTTPRequestStates.Initial);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Queued(IntPtr L)
	{
		ToLua.Push(L, BestHTTP.HTTPRequestStates.Queued);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Processing(IntPtr L)
	{
		ToLua.Push(L, BestHTTP.HTTPRequestStates.Processing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Finished(IntPtr L)
	{
		ToLua.Push(L, BestHTTP.HTTPRequestStates.Finished);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Error(IntPtr L)
	{
		ToLua.Push(L, BestHTTP.HTTPRequestStates.Error);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Aborted(IntPtr L)
	{
		ToLua.Push(L, BestHTTP.HTTPRequestStates.Aborted);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ConnectionTimedOut(IntPtr L)
	{
		ToLua.Push(L, BestHTTP.HTTPRequestStates.ConnectionTimedOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TimedOut(IntPtr L)
	{
		ToLua.Push(L, BestHTTP.HTTPRequestStates.TimedOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, and the int cast truncates toward zero, so -3.9 becomes -3
		// and 5.2 becomes 5; a non-number reads as 0, and the enum cast accepts an int that names
		// no member.
		BestHTTP.HTTPRequestStates v = (BestHTTP.HTTPRequestStates)((int)LuaDLL.lua_tonumber(L, 1));
		ToLua.Push(L, v);
		return 1;
	}
}
