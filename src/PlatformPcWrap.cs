/*
 * Binds PlatformPc under PlatformBase and adds two static functions, which Lua calls with a dot
 * and no instance. ProcCmdOnWin takes two strings and RevealInFinder takes one. Both check the
 * exact count and return nothing.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes PlatformPc to Lua as a PlatformBase, with its two static helpers for the desktop.
/// </summary>
public class PlatformPcWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PlatformPc), typeof(PlatformBase));
		L.RegFunction("ProcCmdOnWin", new LuaCSFunction(PlatformPcWrap.ProcCmdOnWin));
		L.RegFunction("RevealInFinder", new LuaCSFunction(PlatformPcWrap.RevealInFinder));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ProcCmdOnWin(IntPtr L)
	{
		int result;
		try
		{
			// Being static, the first string is already in slot 1, as in
			// PlatformPc.ProcCmdOnWin(a, b). A colon call would add a third argument and fail this
			// count.
			ToLua.CheckArgsCount(L, 2);
			PlatformPc.ProcCmdOnWin(ToLua.CheckString(L, 1), ToLua.CheckString(L, 2));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RevealInFinder(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlatformPc.RevealInFinder(ToLua.CheckString(L, 1));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
