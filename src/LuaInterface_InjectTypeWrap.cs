/*
 * Binds the InjectType enum to Lua as four read-only values, plus an IntToEnum converter. Each
 * getter pushes one enum value and reports one result.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the InjectType enum: its values and IntToEnum.
/// </summary>
public class LuaInterface_InjectTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(LuaInterface.InjectType));
		// The null setter leaves each value readable but not assignable from Lua.
		L.RegVar("None", new LuaCSFunction(LuaInterface_InjectTypeWrap.get_None), null);
		L.RegVar("After", new LuaCSFunction(LuaInterface_InjectTypeWrap.get_After), null);
		L.RegVar("Before", new LuaCSFunction(LuaInterface_InjectTypeWrap.get_Before), null);
		L.RegVar("Replace", new LuaCSFunction(LuaInterface_InjectTypeWrap.get_Replace), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(LuaInterface_InjectTypeWrap.IntToEnum));
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_None(IntPtr L)
	{
		ToLua.Push(L, LuaInterface.InjectType.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_After(IntPtr L)
	{
		ToLua.Push(L, LuaInterface.InjectType.After);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Before(IntPtr L)
	{
		ToLua.Push(L, LuaInterface.InjectType.Before);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Replace(IntPtr L)
	{
		ToLua.Push(L, LuaInterface.InjectType.Replace);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// There is no range check: lua_tonumber gives 0 for a non-number, and the cast truncates
		// toward zero, so 2.9 becomes 2. An int matching no named value is still cast and pushed.
		LuaInterface.InjectType v = (LuaInterface.InjectType)((int)LuaDLL.lua_tonumber(L, 1));
		ToLua.Push(L, v);
		return 1;
	}
}
